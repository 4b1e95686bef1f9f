/*
 * Exercises the single-field checks in Common through ICheckFunction, and the two validators that
 * combine them for a text box and a grid. Each check case feeds one input and compares only the
 * message reported, where an empty message means the input passed. The validator tests raise the
 * controls' protected validating and data-error methods by reflection, so no focus change or
 * typing is needed, then read the error text left on the ErrorProvider or the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests
{
    /// <summary>The rules of Common's checks and of the validators that join them.</summary>
    public class CommonTests
    {
        /// <summary>
        /// Returns the out message and discards CheckFunction's return value, so every case is
        /// judged by its message text alone.
        /// </summary>
        static string Check(ICheckFunction check, string input)
        {
            string message;
            check.CheckFunction(input, out message);
            return message;
        }

        /// <summary>
        /// A single space passes, so this check refuses null and empty but not whitespace.
        /// </summary>
        [Theory]
        [InlineData(null, "不能为空")]
        [InlineData("", "不能为空")]
        [InlineData(" ", "")]
        public void IsNullOrEmptyCheckRefusesOnlyNullAndEmpty(string input, string expected)
        {
            Assert.Equal(expected, Check(new IsNullOrEmptyCheck(), input));
        }

        /// <summary>
        /// The limit is inclusive: with LengthCheck(5) five characters pass and six fail, and null
        /// passes.
        /// </summary>
        [Theory]
        [InlineData("12345", "")]
        [InlineData("123456", "不能大于5个字符 ")]
        [InlineData(null, "")]
        public void LengthCheckAllowsUpToTheLimit(string input, string expected)
        {
            Assert.Equal(expected, Check(new LengthCheck(5), input));
        }

        /// <summary>
        /// '&lt;' occurs twice but is named once, '$' is allowed while '￥' is not, and each named
        /// character is followed by a space.
        /// </summary>
        [Theory]
        [InlineData("正常文本$", "")]
        [InlineData(null, "")]
        [InlineData("a<b<c>￥", "包含非法字符：< > ￥ ")]
        public void LawlessCharNamesEachIllegalCharOnce(string input, string expected)
        {
            Assert.Equal(expected, Check(new LawlessChar(), input));
        }

        /// <summary>
        /// The six characters must be consecutive word characters: "ab cdefgh" passes through its
        /// run "cdefgh", while "abc de" has six characters in all but its longest run is three.
        /// </summary>
        [Theory]
        [InlineData("abc123", "")]
        [InlineData("ab cdefgh", "")]
        [InlineData("abc de", "为确保你的登录帐号的安全，密码位数不能少于6位！")]
        public void PasswordNeedsSixWordCharactersInARow(string input, string expected)
        {
            Assert.Equal(expected, Check(new Password(), input));
        }

        /// <summary>
        /// Empty passes, zero and negatives fail, and the upper bound is int.MaxValue: 2147483647
        /// passes while 2147483648 and a twenty-digit number fail.
        /// </summary>
        [Theory]
        [InlineData("", "")]
        [InlineData("0", "必须是正整数")]
        [InlineData("2147483647", "")]
        [InlineData("2147483648", "必须是正整数")]
        [InlineData("99999999999999999999", "必须是正整数")]
        [InlineData("-1", "必须是正整数")]
        [InlineData("1.5", "必须是正整数")]
        public void PlusNumberTakesDigitsUpToIntMax(string input, string expected)
        {
            Assert.Equal(expected, Check(new PlusNumber(), input));
        }

        [Fact]
        public void TextboxValidatorJoinsEveryFailingCheckAndClearsWhenValid()
        {
            using (ErrorProvider provider = new ErrorProvider())
            using (TextBox textBox = new TextBox())
            {
                // The validator is not kept in a variable; the test depends on it acting through
                // the text box's Validating event.
                new TextboxValidator(provider, textBox, new ICheckFunction[] { new IsNullOrEmptyCheck(), new PlusNumber(), new LengthCheck(3) });
                // OnValidating is protected, so it is invoked by reflection to raise Validating on
                // a control that is never shown or focused.
                MethodInfo onValidating = typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance);

                textBox.Text = "abcd";
                onValidating.Invoke(textBox, new object[] { new CancelEventArgs() });
                // "abcd" is not empty, so only PlusNumber and LengthCheck(3) fail, and their two
                // messages are joined in the order the checks were passed in.
                Assert.Equal("必须是正整数并且不能大于3个字符 ", provider.GetError(textBox));

                textBox.Text = "12";
                onValidating.Invoke(textBox, new object[] { new CancelEventArgs() });
                // With every check passing, the error is reset to an empty string instead of
                // keeping the previous failure.
                Assert.Equal("", provider.GetError(textBox));
            }
        }

        [Fact]
        public void DataGridViewValidatorChecksTheTypedCellAndShowsDataErrors()
        {
            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                DataTable table = new DataTable();
                table.Columns.Add("Name");
                table.Columns.Add("Number", typeof(int));
                table.Rows.Add("甲", 1);
                grid.DataSource = table;
                new DataGridViewValidator(grid, new GridColumnParams[] {
                    new GridColumnParams(1, new ICheckFunction[] { new IsNullOrEmptyCheck(), new PlusNumber() }) });
                // The form is shown so the grid builds its rows and can take a current cell.
                form.Show();
                grid.CurrentCell = grid.Rows[0].Cells[1];

                Validate(grid, 1, "x");
                Assert.Equal("必须是正整数", grid.CurrentCell.ErrorText);
                // Empty text reports only the empty message, because PlusNumber lets empty text
                // pass, as its theory shows.
                Validate(grid, 1, "");
                Assert.Equal("不能为空", grid.CurrentCell.ErrorText);
                Validate(grid, 1, "7");
                Assert.Equal("", grid.CurrentCell.ErrorText);

                // For a format error the column name comes before the exception's message on the
                // row's error text, and Cancel is expected to be set.
                DataGridViewDataErrorEventArgs error = new DataGridViewDataErrorEventArgs(new FormatException("格式不对"), 1, 0, DataGridViewDataErrorContexts.Commit);
                // The false argument is displayErrorDialogIfNoHandler, so no dialog appears.
                typeof(DataGridView).GetMethod("OnDataError", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { false, error });
                Assert.Equal("Number列 格式不对", grid.Rows[0].ErrorText);
                Assert.True(error.Cancel);

                // A missing value whose message doesn't name the column in Chinese marks the cell that raised it.
                error = new DataGridViewDataErrorEventArgs(new NoNullAllowedException("Column 'Number' does not allow nulls."), 1, 0, DataGridViewDataErrorContexts.Commit);
                typeof(DataGridView).GetMethod("OnDataError", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { false, error });
                Assert.Equal("Column 'Number' does not allow nulls.", grid.Rows[0].Cells[1].ErrorText);
                form.Close();
            }
        }

        static void Validate(DataGridView grid, int column, string text)
        {
            // The event-args constructor is not public, so it is built by reflection with column,
            // row 0 and the proposed text, then OnCellValidating raises CellValidating as
            // committing an edit would.
            object args = Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { column, 0, text }, null);
            typeof(DataGridView).GetMethod("OnCellValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
        }
    }
}
