/*
 * Holds the code and name of a selected user as two string properties.
 */
namespace EnterpriseManageWELTERIX
{
    public class PersonnelSelected
    {
        /// <summary>
        /// Both fields start as empty strings, not null, until a setter assigns them.
        /// </summary>
        private string selUserCode = "";
        private string selUserName = "";

        public string SelUserCode
        {
            get
            {
                return this.selUserCode;
            }
            set
            {
                this.selUserCode = value;
            }
        }

        public string SelUserName
        {
            get
            {
                return this.selUserName;
            }
            set
            {
                this.selUserName = value;
            }
        }
    }
}
