/*
 * Turns a name and password into a read-only user identity. Two built-in accounts are matched
 * against constants, and any other pair is looked up in the TUser table through its table adapter.
 * The chosen branch fills the ID, kind, name, password and department fields that the properties
 * expose. The parameterless constructor leaves the Undefined defaults.
 */
using System;
using System.Windows.Forms;

namespace TaldaRa
{
    public class User
    {
        private const string CS_SYSTEM_MANAGER_NAME = "supervisor";
        private const string CS_SYSTEM_MANAGER_PWD = "<SUPERVISOR_PASSWORD>";

        private const string CS_SYSTEM_BASICUSER_NAME = "እንግዳ";
        private const string CS_SYSTEM_BASICUSER_PWD = "<GUEST_PASSWORD>";
        
        private TaldaRa_DBDataSet.TUserDataTable _UsersDT = new TaldaRa_DBDataSet.TUserDataTable();
        private TaldaRa_DBDataSet.UserDepartmentDataTable _UserDepDT = new TaldaRa_DBDataSet.UserDepartmentDataTable();
        
        private TaldaRa.TaldaRa_DBDataSetTableAdapters.TUserTableAdapter _UsersTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.TUserTableAdapter();
        private TaldaRa.TaldaRa_DBDataSetTableAdapters.UserDepartmentTableAdapter _UserDepTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.UserDepartmentTableAdapter();

        private int _UserID = 0;
        private UserKinds _UserKind = UserKinds.Undefined;
        private string _UserName = string.Empty;
        private string _UserPassword = string.Empty;

        /// <summary>
        /// Ten slots, all zero at first. Only slot 0 is ever set, to 1 for the supervisor and 0 for
        /// the guest. Database users keep all zeros.
        /// </summary>
        private int[] _UserDepartment = new int[10];

        public User()
        { }

        public User(string userName, string password)
        {
            // The checks run in this order: empty name, empty password, supervisor, guest, then
            // database. A database row that shares a built-in account's name and password is
            // therefore never read.
            if (String.IsNullOrEmpty(userName))
                throw new System.ApplicationException("User Name was not entered !");
            else if (String.IsNullOrEmpty(password))
                throw new System.ApplicationException("Password was not entered !");
            else if (userName == CS_SYSTEM_MANAGER_NAME && password == CS_SYSTEM_MANAGER_PWD)
            {
                this._UserID = 0;
                this._UserName = CS_SYSTEM_MANAGER_NAME;
                this._UserPassword = CS_SYSTEM_MANAGER_PWD;
                this._UserKind = UserKinds.Supervisor;
                _UserDepartment[0] = 1;
            }
            else if (userName == CS_SYSTEM_BASICUSER_NAME && password == CS_SYSTEM_BASICUSER_PWD)
            {
                this._UserID = -2;   // Negative = Guest or Operator
                this._UserName = CS_SYSTEM_BASICUSER_NAME;
                this._UserKind = UserKinds.Guest;
                _UserDepartment[0] = 0;
            }
            else
            {
                // The adapter takes the password before the user name. Any nonzero row count is
                // accepted, and only the first row is read.
                int rows = _UsersTA.FillByUserNamePassword(_UsersDT, password, userName);
                if (rows == 0)
                    throw new System.ApplicationException("User not found or Password is incorrect !");
                else 
                {
                    TaldaRa_DBDataSet.TUserRow uRow = (TaldaRa_DBDataSet.TUserRow)_UsersDT.Rows[0];
                    this._UserID = uRow.UserID;
                    this._UserName = uRow.UserName;
                    // The stored integer is cast straight to UserKinds, so a number outside the
                    // enum gives an unnamed value instead of an exception.
                    this._UserKind = (UserKinds)uRow.UserKind;
                    this._UserPassword = password;
                }
            }
            
        }

        public int UserID
        {
            get { return _UserID; }
        }
        public UserKinds UserKind
        {
            get { return _UserKind; }
        }
        public string UserName
        {
            get { return _UserName; }
        }
        public string UserPassword
        {
            get { return _UserPassword; }
        }

        /// <summary>
        /// Returns the array itself, not a copy, so callers can change its entries.
        /// </summary>
        public int[] UserDepartment
        {
            get { return _UserDepartment; }
        }
    }
}
