/*
 * Holds one customer's contact, address and organisational details as a read-only object. Every
 * value is passed to the constructor once and then exposed through get-only properties. Nothing is
 * validated or changed afterwards. Nullable int fields let the ZIP code and the division, section
 * and building IDs be absent, which a plain int could not express.
 */
namespace IgnitionDesk.Data
{
    public class Customer
    {
        /// <summary>
        /// Backing value for the ID property, the only property whose name differs from its field
        /// apart from the prefix.
        /// </summary>
        private int m_CustomerID;
        private string m_LastName;
        private string m_FirstName;
        private string m_MiddleInitial;
        private string m_FullName;
        private string m_DomainUsername;
        private string m_Phone;
        private string m_Fax;
        private string m_Email;
        private string m_Title;
        private string m_Address;
        private string m_State;
        /// <summary>
        /// Stored as a nullable number rather than text, so null means no ZIP code was given.
        /// </summary>
        private int? m_ZIPCode;
        private string m_City;
        private int? m_DivisionID;
        private int? m_SectionID;
        private int? m_BuildingID;
        private string m_Country;

        public int ID
        {
            get { return m_CustomerID; }
        }

        public string LastName
        {
            get { return m_LastName; }
        }

        public string FirstName
        {
            get { return m_FirstName; }
        }

        public string MiddleInitial
        {
            get { return m_MiddleInitial; }
        }

        public string FullName
        {
            get { return m_FullName; }
        }

        public string DomainUsername
        {
            get { return m_DomainUsername; }
        }

        public string Phone
        {
            get { return m_Phone; }
        }

        public string Fax
        {
            get { return m_Fax; }
        }

        public string Email
        {
            get { return m_Email; }
        }

        public string Title
        {
            get { return m_Title; }
        }

        public string Address
        {
            get { return m_Address; }
        }

        public string State
        {
            get { return m_State; }
        }

        public int? ZIPCode
        {
            get { return m_ZIPCode; }
        }

        public string City
        {
            get { return m_City; }
        }

        public int? DivisionID
        {
            get { return m_DivisionID; }
        }

        public int? SectionID
        {
            get { return m_SectionID; }
        }

        public int? BuildingID
        {
            get { return m_BuildingID; }
        }

        public string Country
        {
            get { return m_Country; }
        }

        /// <summary>
        /// Copies each argument into its field unchanged, nulls included. Note the parameter order:
        /// _SectionID comes before _DivisionID even though the fields and properties list division
        /// first, so callers must pass section, then division; _Building fills BuildingID.
        /// </summary>
        public Customer(int _ID, string _LastName, string _FirstName, string _MiddleInitial,
            string _FullName, string _DomainUsername, string _Phone, string _Fax, string _Email,
            string _Title, string _Address, string _State, int? _ZIPCode, string _City, int? _SectionID,
            int? _DivisionID, int? _Building, string _Country)
        {
            this.m_CustomerID = _ID;
            this.m_LastName = _LastName;
            this.m_FirstName = _FirstName;
            this.m_MiddleInitial = _MiddleInitial;
            this.m_FullName = _FullName;
            this.m_DomainUsername = _DomainUsername;
            this.m_Phone = _Phone;
            this.m_Fax = _Fax;
            this.m_Email = _Email;
            this.m_Title = _Title;
            this.m_Address = _Address;
            this.m_State = _State;
            this.m_ZIPCode = _ZIPCode;
            this.m_City = _City;
            this.m_DivisionID = _DivisionID;
            this.m_SectionID = _SectionID;
            this.m_BuildingID = _Building;
            this.m_Country = _Country;
        }
    }
}
