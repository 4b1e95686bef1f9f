using System;
using System.Windows.Forms;
using System.Data;
using Model;
using BusinessRules;
using Infragistics.Win.UltraWinGrid;
using System.IO;

namespace EnterpriseManageWELTERIX
{
	/// <summary>
	/// FrmFareWipe 差旅费。
	/// </summary>
	public partial class FrmFareWipe : frmBaseChild
	{
		/// <summary>
		/// Deletes the current sheet with its five child tables. Child rows go first, then the
		/// master row. Each child row is removed through its own delete call, keyed by ID plus
		/// WInfoID.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (currentWInfoID ==0)  return;
			DialogResult dr;
			dr = MessageBox.Show("删除报销单主表的同时也会删除下属各个子报销单据，请问是否确认删除？","删除确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if ( dr == DialogResult.No) return;

			DataView tempDataView;
			// CurrentRows skips rows already marked deleted in the grid, so those are not sent
			// again. Unsaved added rows of this sheet are still included.
			tempDataView = new DataView(tableFareWipe_LongTraffic,"WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			foreach (DataRowView drv in tempDataView)
			{
				myBuFareWipe.DataDelete_LongTraffic(int.Parse(drv["ID"].ToString()),int.Parse(drv["WInfoID"].ToString()));
			}
			tempDataView = new DataView(tableFareWipe_InCity,"WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			foreach (DataRowView drv in tempDataView)
			{
				myBuFareWipe.DataDelete_InCity(int.Parse(drv["ID"].ToString()),int.Parse(drv["WInfoID"].ToString()));
			}
			tempDataView = new DataView(tableFareWipe_Other,"WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			foreach (DataRowView drv in tempDataView)
			{
				myBuFareWipe.DataDelete_Other(int.Parse(drv["ID"].ToString()),int.Parse(drv["WInfoID"].ToString()));
			}
			tempDataView = new DataView(tableFareWipe_Operation,"WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			foreach (DataRowView drv in tempDataView)
			{
				myBuFareWipe.DataDelete_Operation(int.Parse(drv["ID"].ToString()),int.Parse(drv["WInfoID"].ToString()));
			}
			tempDataView = new DataView(tableFareWipe_Payroll,"WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			foreach (DataRowView drv in tempDataView)
			{
				myBuFareWipe.DataDelete_Payroll(int.Parse(drv["ID"].ToString()),int.Parse(drv["WInfoID"].ToString()));
			}
			DataRow[] tempDataRow;
			tempDataRow= tableFareWipeInfo.Select("WInfoID=" + currentWInfoID,null,DataViewRowState.CurrentRows);
			if (tempDataRow.Length >0)
				tempDataRow[0].Delete();
			myBuFareWipe.DataDelete(currentWInfoID);
			// AcceptChanges commits the Delete, so the row leaves Rows and the count below covers
			// only the remaining sheets. It also commits any other pending edit in
			// tableFareWipeInfo.
			tableFareWipeInfo.AcceptChanges();
			// The last remaining row becomes the current sheet. With no rows left, 0 means "no
			// sheet", and btnDelete and btnSave both test for that.
			if (tableFareWipeInfo.Rows.Count > 0)
				currentWInfoID = int.Parse( tableFareWipeInfo.Rows[tableFareWipeInfo.Rows.Count-1]["WInfoID"].ToString());
			else
				currentWInfoID = 0;
			InitialData();
		}

		#region 长途交通事件
		/// <summary>
		/// A new row takes WInfoID from the current sheet, which is still 0 before the first save,
		/// and ID = OrderID = Max(ID) + 1. IDs 1, 2, 5 give 6. An empty table or an all-null ID
		/// column gives 1.
		/// </summary>
		private void UG1LongTraffic_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["WInfoID"].Value = currentWInfoID;
			int id = 0;
			if (tableFareWipe_LongTraffic.Rows.Count >0 && tableFareWipe_LongTraffic.Compute("Max(ID)",null) != DBNull.Value)
				id = int.Parse(tableFareWipe_LongTraffic.Compute("Max(ID)",null).ToString());
			e.Row.Cells["ID"].Value = id+1;
			e.Row.Cells["OrderID"].Value = id+1;
		}

		/// <summary>
		/// PayMoney = Number × UnitPrice, for example 3 × 120.50 = 361.50. Clearing the edited cell
		/// leaves PayMoney as it was. An empty partner cell sets it to 0. Number is read with
		/// Convert.ToInt32, so a fractional entry throws.
		/// </summary>
		private void UG1LongTraffic_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			switch ( e.Cell.Column.Key )
			{
				case "Number":
					if (e.Cell.Row.Cells["Number"].Value.ToString()=="") return;
					int number =Convert.ToInt32(e.Cell.Row.Cells["Number"].Value.ToString());
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()!="")
						e.Cell.Row.Cells["PayMoney"].Value = number* Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					else
						e.Cell.Row.Cells["PayMoney"].Value = 0;
					break;
				case "UnitPrice":
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()=="") return;
					decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					if (e.Cell.Row.Cells["Number"].Value.ToString()!="")
						e.Cell.Row.Cells["PayMoney"].Value = unitPrice * Convert.ToInt32(e.Cell.Row.Cells["Number"].Value.ToString());
					else
						e.Cell.Row.Cells["PayMoney"].Value = 0;
					break;
				default:
					return;
			}
		}
		#endregion
		#region 市内交通事件
		private void UG2InCity_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["WInfoID"].Value = currentWInfoID;
			int id = 0;
			if (tableFareWipe_InCity.Rows.Count >0 && tableFareWipe_InCity.Compute("Max(ID)",null) != DBNull.Value)
				id = int.Parse(tableFareWipe_InCity.Compute("Max(ID)",null).ToString());
			e.Row.Cells["ID"].Value = id+1;
			e.Row.Cells["OrderID"].Value = id+1;
		}
		#endregion
		#region 其他费用事件
		private void UG3Other_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["WInfoID"].Value = currentWInfoID;
			int id = 0;
			if (tableFareWipe_Other.Rows.Count >0 && tableFareWipe_Other.Compute("Max(ID)",null) != DBNull.Value)
				id = int.Parse(tableFareWipe_Other.Compute("Max(ID)",null).ToString());
			e.Row.Cells["ID"].Value = id+1;
			e.Row.Cells["OrderID"].Value = id+1;
		}

		private void UG3Other_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			switch ( e.Cell.Column.Key )
			{
				case "Number":
					if (e.Cell.Row.Cells["Number"].Value.ToString()=="") return;
					int number =Convert.ToInt32(e.Cell.Row.Cells["Number"].Value.ToString());
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()!="")
						e.Cell.Row.Cells["PayMoney"].Value = number* Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					else
						e.Cell.Row.Cells["PayMoney"].Value = 0;
					break;
				case "UnitPrice":
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()=="") return;
					decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					if (e.Cell.Row.Cells["Number"].Value.ToString()!="")
						e.Cell.Row.Cells["PayMoney"].Value = unitPrice * Convert.ToInt32(e.Cell.Row.Cells["Number"].Value.ToString());
					else
						e.Cell.Row.Cells["PayMoney"].Value = 0;
					break;
				default:
					return;
			}
		}
		#endregion
		#region 经营费事件
		private void UG4Operation_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["WInfoID"].Value = currentWInfoID;
			int id = 0;
			if (tableFareWipe_Operation.Rows.Count >0 && tableFareWipe_Operation.Compute("Max(ID)",null) != DBNull.Value)
				id = int.Parse(tableFareWipe_Operation.Compute("Max(ID)",null).ToString());
			e.Row.Cells["ID"].Value = id+1;
			e.Row.Cells["OrderID"].Value = id+1;
		}

		/// <summary>
		/// Number is read as decimal here, so fractional quantities work. When either cell is
		/// empty, PayMoney keeps its old value instead of being set to 0.
		/// </summary>
		private void UG4Operation_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key != "UnitPrice" && e.Cell.Column.Key != "Number")
				return;
			if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()!="" && e.Cell.Row.Cells["Number"].Value.ToString()!="")
			{
				decimal unitPrice = Convert.ToDecimal( e.Cell.Row.Cells["UnitPrice"].Value.ToString());
				decimal number = Convert.ToDecimal(e.Cell.Row.Cells["Number"].Value.ToString());
				e.Cell.Row.Cells["PayMoney"].Value= unitPrice * number;
			}
		}
		#endregion
		#region 同行人员事件
		private void UG5Payroll_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["WInfoID"].Value = currentWInfoID;
			int id = 0;
			if (tableFareWipe_Payroll.Rows.Count >0 && tableFareWipe_Payroll.Compute("Max(ID)",null) != DBNull.Value)
				id = int.Parse(tableFareWipe_Payroll.Compute("Max(ID)",null).ToString());
			e.Row.Cells["ID"].Value = id+1;
			e.Row.Cells["OrderID"].Value = id+1;
		}

		/// <summary>
		/// RegularNumber = SampleNumber − BlankOutNumber, ShouldPay = RegularNumber × UnitPrice,
		/// and ConfirePay = ShouldPay − DetractTax − DetractOtherMoney + EncourageMoney.
		/// </summary>
		private void UG5Payroll_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			switch ( e.Cell.Column.Key )
			{
				case "SampleNumber":
					if (e.Cell.Row.Cells["SampleNumber"].Value.ToString()=="") return;
					int sampleNumber =Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());
					if (e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()!="")
						e.Cell.Row.Cells["RegularNumber"].Value = sampleNumber-Convert.ToUInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());
					else
						e.Cell.Row.Cells["RegularNumber"].Value = sampleNumber;
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()!="")
						e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString())*Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					else
						e.Cell.Row.Cells["ShouldPay"].Value = 0;
					break;
				case "UnitPrice":
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()=="") return;
					decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
					if (e.Cell.Row.Cells["RegularNumber"].Value.ToString()!="")
						e.Cell.Row.Cells["ShouldPay"].Value = unitPrice * Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString());
					else
						e.Cell.Row.Cells["ShouldPay"].Value = 0;
					break;
				// Empty cells count as 0. For example, 50 samples with 3 blanked give 47 regular,
				// and at 8.00 that is 376.00. An empty UnitPrice leaves ShouldPay unchanged.
				case "BlankOutNumber":
					int blankOutNumber =0;
					int sampleNum = 0;
					if (e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()!="") blankOutNumber= Convert.ToInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());
					if (e.Cell.Row.Cells["SampleNumber"].Value.ToString()!="") sampleNum = Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());
					e.Cell.Row.Cells["RegularNumber"].Value = sampleNum- blankOutNumber;
					if (e.Cell.Row.Cells["UnitPrice"].Value.ToString()!="")
						e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString()) * (sampleNum - blankOutNumber);
					break;
				// For example, 100 − 20 − 5 + 10 gives ConfirePay 85. Empty cells count as 0.
				case "ShouldPay":
				case "DetractTax":
				case "DetractOtherMoney":
				case "EncourageMoney":
					decimal shouldPay =0;
					decimal detractTax =0;
					decimal detractOtherMoney =0;
					decimal encourageMoney =0;
					if (e.Cell.Row.Cells["ShouldPay"].Value.ToString()!="") shouldPay= Convert.ToDecimal(e.Cell.Row.Cells["ShouldPay"].Value.ToString());
					if (e.Cell.Row.Cells["DetractTax"].Value.ToString()!="") detractTax= Convert.ToDecimal(e.Cell.Row.Cells["DetractTax"].Value.ToString());
					if (e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString()!="") detractOtherMoney= Convert.ToDecimal(e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString());
					if (e.Cell.Row.Cells["EncourageMoney"].Value.ToString()!="") encourageMoney= Convert.ToDecimal(e.Cell.Row.Cells["EncourageMoney"].Value.ToString());
					e.Cell.Row.Cells["ConfirePay"].Value = shouldPay- detractTax-detractOtherMoney+encourageMoney;
					break;
				default:
					return;
			}
		}
		/// <summary>
		/// Cancelling suppresses the grid's own error handling for multi-cell operations such as
		/// copy and paste. Pasting is handled in AfterPerformAction instead.
		/// </summary>
		private void UG5Payroll_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if ( e.ErrorType ==ErrorType.MultiCellOperation)
			{
				e.Cancel =true;
			}
		}
		/// <summary>
		/// Copy records the IDs of the selected rows and the sheet they belong to. Paste discards
		/// whatever the grid inserted and rebuilds the rows from stored data.
		/// </summary>
		private void UG5Payroll_AfterPerformAction(object sender, Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventArgs e)
		{

			if (e.UltraGridAction == UltraGridAction.Copy)
			{

				int numRows = UG5Payroll.Selected.Rows.Count;
				selFarePayrollIDS = new Int32[numRows,2];

				for (int i = 0; i < numRows; i++)
				{
					selFarePayrollIDS[i,0] =Int32.Parse(UG5Payroll.Selected.Rows[i].Cells["ID"].Value.ToString());
					selFarePayrollIDS[i,1]= currentWInfoID;
				}
			}
			else if (e.UltraGridAction == UltraGridAction.Paste)
			{
				// RejectChanges on an Added row removes it from the table, so the view shrinks and
				// index 0 is read each time. This also drops every other unsaved added row of this
				// table, not only the pasted ones.
				DataView tempView = new DataView(tableFareWipe_Payroll,null,null,DataViewRowState.Added);
				while (tempView.Count>0)
					tempView[0].Row.RejectChanges();
				if (selFarePayrollIDS ==null || selFarePayrollIDS.GetLength(0) ==0)
					return;
				// All entries share one WInfoID because Copy writes the same value into every
				// slot. The source rows are re-read from storage, so unsaved edits in the source
				// are not carried over.
				DataTable dtPayroll = myBuFareWipe.ListPayroll(selFarePayrollIDS[0,1]);
				if (dtPayroll.Rows.Count ==0)
					return;
				int maxID = 0;
				if (tableFareWipe_Payroll.Rows.Count >0 && tableFareWipe_Payroll.Compute("Max(ID)",null) != DBNull.Value)
					maxID = int.Parse(tableFareWipe_Payroll.Compute("Max(ID)",null).ToString());
				for ( int i = 0; i < selFarePayrollIDS.GetLength(0); i++)
				{
					DataRow[] tempRow;
					tempRow=dtPayroll.Select("ID=" + selFarePayrollIDS[i,0].ToString(),null,DataViewRowState.CurrentRows);
					// A copied row missing from storage, for example one never saved, is skipped.
					// Its index i still counts, so IDs can leave gaps.
					if (tempRow.Length ==0) continue;
					DataRow dr= tableFareWipe_Payroll.NewRow();
					for ( int j=0; j < dtPayroll.Columns.Count ;j++)
					{
						// With maxID 7 and three copied rows, the new IDs are 8, 9 and 10. Columns
						// are copied by index j from dtPayroll, so both tables must share the same
						// column order. WInfoID is rewritten so rows can be pasted into a
						// different sheet.
						if (dtPayroll.Columns[j].ColumnName =="OrderID" || dtPayroll.Columns[j].ColumnName =="ID") dr[j] = maxID+i+1;
						else if (dtPayroll.Columns[j].ColumnName =="WInfoID") dr[j] = currentWInfoID;
						else dr[j] = tempRow[0][j];
					}
					tableFareWipe_Payroll.Rows.Add(dr);
				}
				dtPayroll.Dispose();
			}
		}
		#endregion



		/// <summary>
		/// The flag is only written into the project row. btnSave persists it through
		/// UpdateProject.
		/// </summary>
		private void chkPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (tableProjectInfo.Rows.Count == 0) return;
			if (chkPrint.Checked) tableProjectInfo.Rows[0]["PayrollPrint_Fare"]=1;
			else tableProjectInfo.Rows[0]["PayrollPrint_Fare"] =0;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (projectID ==0) return;
			if (tableProjectInfo.Rows .Count == 0) 
			{ 
				MessageBox.Show("对不起，项目信息已丢失！","保存失败",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			// Once the project's travel expenses are audited, any pending change in the master or
			// child tables blocks the whole save. The project row alone can still be saved.
			if (!System.Convert.IsDBNull (tableProjectInfo.Rows [0]["RemoteWipe_IsAudit"]) && System.Convert.ToBoolean (tableProjectInfo.Rows [0]["RemoteWipe_IsAudit"]) && 
                (tableFareWipeInfo.GetChanges() != null || tableFareWipe_LongTraffic.GetChanges() != null ||
                tableFareWipe_InCity.GetChanges() != null || tableFareWipe_Other.GetChanges() != null ||
                tableFareWipe_Operation.GetChanges() != null || tableFareWipe_Payroll.GetChanges() != null))
			{
				MessageBox.Show("对不起，该项目的差旅费用报销已经审核，不允许再更改！","保存失败",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}
			
			if (tableProjectInfo.GetChanges() != null)
				myBuProject.UpdateProject(tableProjectInfo.Rows[0]);

			#region 用工情况
			DataRow tempRow;
			// An existing sheet is assumed to be the first row of tableFareWipeInfo. A new row is
			// not added to the table; it is only handed to DataAdd.
			if (currentWInfoID ==0)  tempRow = tableFareWipeInfo.NewRow();
			else tempRow = tableFareWipeInfo.Rows[0];
			tempRow["ProjectID"] = projectID;
			tempRow["ProjectNumber"] = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
			tempRow["ProjectName"] = tableProjectInfo.Rows[0]["ProjectName"].ToString();
			tempRow["TravelCity"] = this.txtTravelCity.Text;
			tempRow["SampleNumber"] = this.txtSampleNumber.Text;
			tempRow["Leader"] = this.txtLeader.Text;
			tempRow["MainSupervise"] = this.txtMainSupervise.Text;
			tempRow["AidanceSupervise"] = this.txtAidanceSupervise.Text;
			tempRow["Visitor"] =this.txtVisitor.Text;
			tempRow["StartDate"] =this.dtpStartDate.Value;
			tempRow["EndDate"] = this.dtpEndDate.Value;
			// An empty text leaves DayNumber unchanged. Non-numeric text makes int.Parse throw.
			if (txtDayNumber.Text !="") tempRow["DayNumber"] =int.Parse(txtDayNumber.Text);
			if (currentWInfoID == 0)
			{
				// DataAdd returns the new key. The child rows inserted while the key was still 0
				// are restamped before the child tables are saved below.
				currentWInfoID = myBuFareWipe.DataAdd(tempRow);

				DataView tempDataView;
				tempDataView = new DataView(tableFareWipe_LongTraffic,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					dataRowView.Row["WInfoID"] =currentWInfoID;
				}
				tempDataView = new DataView(tableFareWipe_InCity,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					dataRowView.Row["WInfoID"] =currentWInfoID;
				}
				tempDataView = new DataView(tableFareWipe_Other,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					dataRowView.Row["WInfoID"] =currentWInfoID;
				}
				tempDataView = new DataView(tableFareWipe_Operation,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					dataRowView.Row["WInfoID"] =currentWInfoID;
				}
				tempDataView = new DataView(tableFareWipe_Payroll,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					dataRowView.Row["WInfoID"] =currentWInfoID;
				}

			}
			else
				myBuFareWipe.DataUpdate(tempRow,currentWInfoID);
			#endregion

			#region 长途交通
			{
				DataView tempDataView;
				// Deleted rows expose their original values, so ID and WInfoID here are the stored
				// keys. AcceptChanges runs only after all three passes. If a call throws, this
				// table keeps its pending state, while tables saved earlier stay accepted.
				tempDataView = new DataView(tableFareWipe_LongTraffic,null,null,DataViewRowState.Deleted);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataDelete_LongTraffic(int.Parse(dataRowView["ID"].ToString()),int.Parse(dataRowView["WInfoID"].ToString()));
				}
				tempDataView = new DataView(tableFareWipe_LongTraffic,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataAdd_LongTraffic(dataRowView.Row);
				}
				tempDataView = new DataView(tableFareWipe_LongTraffic,null,null,DataViewRowState.ModifiedCurrent);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataUpdate_LongTraffic(dataRowView.Row);
				}
				tableFareWipe_LongTraffic.AcceptChanges();
			}
		
			#endregion

			#region 市内交通
			{
				DataView tempDataView;
				tempDataView = new DataView(tableFareWipe_InCity,null,null,DataViewRowState.Deleted);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataDelete_InCity(int.Parse(dataRowView["ID"].ToString()),int.Parse(dataRowView["WInfoID"].ToString()));
				}
				tempDataView = new DataView(tableFareWipe_InCity,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataAdd_InCity(dataRowView.Row);
				}
				tempDataView = new DataView(tableFareWipe_InCity,null,null,DataViewRowState.ModifiedCurrent);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataUpdate_InCity(dataRowView.Row);
				}
				tableFareWipe_InCity.AcceptChanges();
			}
			#endregion

			#region 其他费用
			{
				DataView tempDataView;
				tempDataView = new DataView(tableFareWipe_Other,null,null,DataViewRowState.Deleted);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataDelete_Other(int.Parse(dataRowView["ID"].ToString()),int.Parse(dataRowView["WInfoID"].ToString()));
				}
				tempDataView = new DataView(tableFareWipe_Other,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataAdd_Other(dataRowView.Row);
				}
				tempDataView = new DataView(tableFareWipe_Other,null,null,DataViewRowState.ModifiedCurrent);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataUpdate_Other(dataRowView.Row);
				}
				tableFareWipe_Other.AcceptChanges();
			}
			#endregion

			#region 经营费用
			{
				DataView tempDataView;
				tempDataView = new DataView(tableFareWipe_Operation,null,null,DataViewRowState.Deleted);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataDelete_Operation(int.Parse(dataRowView["ID"].ToString()),int.Parse(dataRowView["WInfoID"].ToString()));
				}
				tempDataView = new DataView(tableFareWipe_Operation,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataAdd_Operation(dataRowView.Row);
				}
				tempDataView = new DataView(tableFareWipe_Operation,null,null,DataViewRowState.ModifiedCurrent);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataUpdate_Operation(dataRowView.Row);
				}
				tableFareWipe_Operation.AcceptChanges();
			}
			#endregion

			#region 同行人员
			{
				DataView tempDataView;
				tempDataView = new DataView(tableFareWipe_Payroll,null,null,DataViewRowState.Deleted);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataDelete_Payroll(int.Parse(dataRowView["ID"].ToString()),int.Parse(dataRowView["WInfoID"].ToString()));
				}
				tempDataView = new DataView(tableFareWipe_Payroll,null,null,DataViewRowState.Added);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataAdd_Payroll(dataRowView.Row);
				}
				tempDataView = new DataView(tableFareWipe_Payroll,null,null,DataViewRowState.ModifiedCurrent);
				foreach (DataRowView dataRowView in tempDataView)
				{
					myBuFareWipe.DataUpdate_Payroll(dataRowView.Row);
				}
				tableFareWipe_Payroll.AcceptChanges();
			}
			#endregion
			tableFareWipeInfo.AcceptChanges();
			// Runs after all child tables are written, so the project total includes this save.
			myBuFareWipe.StatRemoteWipeSumPay(projectID);
			MessageBox.Show("保存成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			// Reloads the form from storage so the grids show the saved keys.
			InitialData();
		}



		private void btnBack_Click(object sender, System.EventArgs e)
		{
			// After OpenChildForm the main form is the active MDI child. The cast relies on that,
			// and its grid position is restored before this form closes.
			MdiFunction.OpenChildForm((frmMDI)MdiParent,typeof(FrmFareWipeMain),false);
			FrmFareWipeMain tempfrm = (FrmFareWipeMain)MdiParent.ActiveMdiChild;
			tempfrm.UGScrollPosition(mainSelectRowIndex,mainScrollPosition);		//回到主界面
			this.Close();
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			ExportMethod();
		}
	}
}
