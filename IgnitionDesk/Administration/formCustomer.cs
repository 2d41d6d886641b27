/*
 * Edits one customer record in a dialog and writes it back to the Customers table. Loading fills
 * the division and building lists, then, for an existing customer, the text boxes and the three
 * selections. Choosing a division reloads the section list, so the listed sections belong to the
 * chosen division. The New buttons add a division, section or building through small dialogs and
 * select the new entry. Save checks the required fields, runs either an INSERT or an UPDATE with
 * one shared set of parameters and closes with OK, as Delete does; Close returns Cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IgnitionDesk.Data;
using IgnitionDesk.Dialogs;

namespace IgnitionDesk.Administration
{
    /// <summary>
    /// Add/edit window for one customer. A null ID starts a new customer; after saving, CustomerID
    /// holds the saved row's ID. Deleting removes the customer's tickets first.
    /// </summary>
    public partial class formCustomer : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>An entry of the division, section and building lists.</summary>
        private class ListEntry
        {
            /// <summary>
            /// ID is the row's key that gets saved on the customer; Name is what the combo box
            /// shows through ToString.
            /// </summary>
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Null while the customer is new. It is set from the database after an insert and cleared
        /// again after a delete or when the given ID finds no customer.
        /// </summary>
        private int? mCustomerID;

        public formCustomer(int? customerID)
        {
            InitializeComponent();
            mCustomerID = customerID;
        }

        public int? CustomerID
        {
            get { return mCustomerID; }
        }

        private void formCustomer_Load(object sender, EventArgs e)
        {
            LoadList(cmbDivision, "SELECT * FROM Divisions ORDER BY DivisionName", "Division", null);
            LoadList(cmbBuilding, "SELECT * FROM Buildings ORDER BY BuildingName", "Building", null);
            Customer customer = mCustomerID.HasValue ? new CustomerCollection().GetCustomer(mCustomerID.Value) : null;
            // A customer that is not found is treated as new: the ID is dropped so Save inserts a
            // new row, and Delete is disabled.
            if (customer == null)
            {
                mCustomerID = null;
                this.Text = "Untitled - Customer";
                btnDelete.Enabled = false;
                return;
            }

            this.Text = customer.FullName + " - Customer";
            txtFirstName.Text = customer.FirstName;
            txtMiddleInitial.Text = customer.MiddleInitial;
            txtLastName.Text = customer.LastName;
            txtTitle.Text = customer.Title;
            txtDomainUsername.Text = customer.DomainUsername;
            txtEmail.Text = customer.Email;
            txtPhone.Text = customer.Phone;
            txtFax.Text = customer.Fax;
            txtAddress.Text = customer.Address;
            txtCity.Text = customer.City;
            txtState.Text = customer.State;
            // ZIPCode is a nullable number, so a missing one shows as an empty box.
            txtZIPCode.Text = customer.ZIPCode.HasValue ? customer.ZIPCode.Value.ToString() : "";
            txtCountry.Text = customer.Country;
            // Choosing the division loads its sections, so the section is chosen after it.
            SelectEntry(cmbDivision, customer.DivisionID);
            SelectEntry(cmbSection, customer.SectionID);
            SelectEntry(cmbBuilding, customer.BuildingID);
        }

        /// <summary>
        /// Fills a list from a table whose columns are named prefix + "ID" and prefix + "Name".
        /// A division ID, when given, is the @DIVID parameter of the query.
        /// </summary>
        private static void LoadList(ComboBox combo, string sql, string prefix, int? divisionID)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(sql, sqlCon);
            if (divisionID.HasValue)
            {
                da.SelectCommand.Parameters.AddWithValue("@DIVID", divisionID.Value);
            }
            da.Fill(dataSet);
            // Clearing the items also drops the current selection, so callers select again after a
            // reload; SqlDataAdapter.Fill opens and closes the connection itself.
            combo.Items.Clear();
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                combo.Items.Add(new ListEntry { ID = Convert.ToInt32(dr[prefix + "ID"]), Name = Convert.ToString(dr[prefix + "Name"]) });
            }
            sqlCon.Close();
        }

        /// <summary>
        /// Selects the entry with the given ID, and a null ID or one not in the list leaves the
        /// current selection as it is. Selecting a different division raises SelectedIndexChanged
        /// and so reloads the sections.
        /// </summary>
        private static void SelectEntry(ComboBox combo, int? id)
        {
            foreach (ListEntry entry in combo.Items)
            {
                if (id.HasValue && entry.ID == id.Value)
                {
                    combo.SelectedItem = entry;
                    return;
                }
            }
        }

        /// <summary>
        /// Null when nothing is selected, which Save reads as a missing required choice.
        /// </summary>
        private static int? SelectedID(ComboBox combo)
        {
            ListEntry entry = combo.SelectedItem as ListEntry;
            return entry == null ? (int?)null : entry.ID;
        }

        /// <summary>
        /// For example, choosing division 4 clears the sections and loads only those with
        /// DivisionID 4. Any section chosen before is lost, so Save refuses until one is picked
        /// again.
        /// </summary>
        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? divisionID = SelectedID(cmbDivision);
            cmbSection.Items.Clear();
            if (divisionID.HasValue)
            {
                LoadList(cmbSection, "SELECT * FROM Sections WHERE DivisionID=@DIVID ORDER BY SectionName", "Section", divisionID);
            }
        }

        private void btnNewDivision_Click(object sender, EventArgs e)
        {
            using (formDialog_New_Division frmDivision = new formDialog_New_Division())
            {
                if (frmDivision.ShowDialog(this) == DialogResult.OK)
                {
                    // The division list is reloaded so the new row appears, then the new ID is
                    // selected, which also loads that division's sections.
                    int? divisionID = DataQuery.New_Division(frmDivision.DivisionName);
                    LoadList(cmbDivision, "SELECT * FROM Divisions ORDER BY DivisionName", "Division", null);
                    SelectEntry(cmbDivision, divisionID);
                }
            }
        }

        private void btnNewSection_Click(object sender, EventArgs e)
        {
            // Guarding the empty list keeps Items[0] below from throwing.
            if (cmbDivision.Items.Count == 0)
            {
                MessageBox.Show("Add a division first; every section belongs to one.", "New Section", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (formDialog_New_Section frmSection = new formDialog_New_Section())
            {
                frmSection.LoadDivisions();
                // The dialog needs a division chosen before OK: the one chosen here, else the first.
                int? divisionID = SelectedID(cmbDivision) ?? ((ListEntry)cmbDivision.Items[0]).ID;
                frmSection.SelectItem(frmSection.ComboBoxEx1, divisionID.Value.ToString());
                // A blank or whitespace section name is ignored, as is any result other than OK.
                if (frmSection.ShowDialog(this) == DialogResult.OK && frmSection.SectionName.Trim().Length > 0)
                {
                    int? sectionID = DataQuery.New_Section(frmSection.SectionName.Trim(), frmSection.DivisionID);
                    SelectEntry(cmbDivision, frmSection.DivisionID);
                    // If that division was already selected, SelectEntry raises no change event,
                    // so the sections are reloaded explicitly before the new one is selected.
                    cmbDivision_SelectedIndexChanged(cmbDivision, EventArgs.Empty);
                    SelectEntry(cmbSection, sectionID);
                }
            }
        }

        private void btnNewBuilding_Click(object sender, EventArgs e)
        {
            using (formDialog_New_Division frmBuilding = new formDialog_New_Division())
            {
                // The division dialog is reused for buildings, and its DivisionName property
                // carries the building name.
                frmBuilding.Label1.Text = "Enter a name for this new building:";
                frmBuilding.Text = "New Building";
                if (frmBuilding.ShowDialog(this) == DialogResult.OK)
                {
                    int? buildingID = DataQuery.New_Building(frmBuilding.DivisionName);
                    LoadList(cmbBuilding, "SELECT * FROM Buildings ORDER BY BuildingName", "Building", null);
                    SelectEntry(cmbBuilding, buildingID);
                }
            }
        }

        private static void AddText(SqlCommand cmd, string name, string text)
        {
            // Empty fields are stored as NULL; Customer reads NULL back as an empty string.
            text = text.Trim();
            cmd.Parameters.AddWithValue(name, text.Length == 0 ? (object)DBNull.Value : text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stays 0 unless a non-blank ZIP code parses, and it is only written when the box is
            // not blank.
            int zip = 0;
            if (txtFirstName.Text.Trim().Length == 0 || txtLastName.Text.Trim().Length == 0
                || !SelectedID(cmbDivision).HasValue || !SelectedID(cmbSection).HasValue || !SelectedID(cmbBuilding).HasValue)
            {
                MessageBox.Show("The customer record must contain a first name, last name, division, section and building.", "Customer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // ZIP codes are stored as integers: " 02134 " is trimmed and parsed to 2134, which
            // drops the leading zero, while "02134-1234" is rejected.
            if (txtZIPCode.Text.Trim().Length > 0 && !int.TryParse(txtZIPCode.Text.Trim(), out zip))
            {
                MessageBox.Show("The ZIP code must be a number.", "Customer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Built from the trimmed names with single spaces: Ann, B and Lee give "Ann B Lee",
            // and with no middle initial the result is "Ann Lee".
            string fullName = txtFirstName.Text.Trim();
            if (txtMiddleInitial.Text.Trim().Length > 0)
            {
                fullName += " " + txtMiddleInitial.Text.Trim();
            }
            fullName += " " + txtLastName.Text.Trim();

            // Both statements use the same parameter names, so one set of AddWithValue calls below
            // serves either; only the UPDATE also needs @CustomerID.
            string columns = "LastName=@LastName, FirstName=@FirstName, MiddleInitial=@MiddleInitial, FullName=@FullName, DomainUsername=@DomainUsername, Phone=@Phone, Fax=@Fax, Email=@Email, Title=@Title, Address=@Address, State=@State, ZIPCode=@ZIPCode, City=@City, SectionID=@SectionID, DivisionID=@DivisionID, Building=@Building, Country=@Country";
            string sql = mCustomerID.HasValue
                ? "UPDATE Customers SET " + columns + " WHERE CustomerID=@CustomerID"
                : "INSERT INTO Customers (LastName, FirstName, MiddleInitial, FullName, DomainUsername, Phone, Fax, Email, Title, Address, State, ZIPCode, City, SectionID, DivisionID, Building, Country) VALUES (@LastName, @FirstName, @MiddleInitial, @FullName, @DomainUsername, @Phone, @Fax, @Email, @Title, @Address, @State, @ZIPCode, @City, @SectionID, @DivisionID, @Building, @Country)";

            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand sqlCmd = new SqlCommand(sql, sqlCon);
            AddText(sqlCmd, "@LastName", txtLastName.Text);
            AddText(sqlCmd, "@FirstName", txtFirstName.Text);
            AddText(sqlCmd, "@MiddleInitial", txtMiddleInitial.Text);
            sqlCmd.Parameters.AddWithValue("@FullName", fullName);
            AddText(sqlCmd, "@DomainUsername", txtDomainUsername.Text);
            AddText(sqlCmd, "@Phone", txtPhone.Text);
            AddText(sqlCmd, "@Fax", txtFax.Text);
            AddText(sqlCmd, "@Email", txtEmail.Text);
            AddText(sqlCmd, "@Title", txtTitle.Text);
            AddText(sqlCmd, "@Address", txtAddress.Text);
            AddText(sqlCmd, "@State", txtState.Text);
            sqlCmd.Parameters.AddWithValue("@ZIPCode", txtZIPCode.Text.Trim().Length == 0 ? (object)DBNull.Value : zip);
            AddText(sqlCmd, "@City", txtCity.Text);
            sqlCmd.Parameters.AddWithValue("@SectionID", SelectedID(cmbSection).Value);
            sqlCmd.Parameters.AddWithValue("@DivisionID", SelectedID(cmbDivision).Value);
            // The Building column takes the selected building's ID, as SectionID and DivisionID
            // do.
            sqlCmd.Parameters.AddWithValue("@Building", SelectedID(cmbBuilding).Value);
            AddText(sqlCmd, "@Country", txtCountry.Text);
            if (mCustomerID.HasValue)
            {
                sqlCmd.Parameters.AddWithValue("@CustomerID", mCustomerID.Value);
            }
            sqlCon.Open();
            sqlCmd.ExecuteNonQuery();
            if (!mCustomerID.HasValue)
            {
                // The new row is the newest customer of that name.
                SqlCommand idCmd = new SqlCommand("SELECT MAX(CustomerID) FROM Customers WHERE FullName=@FullName", sqlCon);
                idCmd.Parameters.AddWithValue("@FullName", fullName);
                // Kept in mCustomerID so the caller can read the new ID through CustomerID after
                // the dialog closes.
                mCustomerID = Convert.ToInt32(idCmd.ExecuteScalar());
            }
            sqlCon.Close();

            // OK tells the caller that something was saved, so it refreshes its list.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!mCustomerID.HasValue)
            {
                return;
            }
            // No is the default button, so pressing Enter declines the delete.
            if (MessageBox.Show("Delete this customer and all of the customer's tickets? This cannot be undone.", "Delete Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            Delete.DeleteCustomerTickets(mCustomerID.Value);
            Delete.DeleteCustomer(mCustomerID.Value);
            // The ID is cleared because the row no longer exists, and OK still tells the caller to
            // refresh.
            mCustomerID = null;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing changed; the form's CancelButton is this button, so
            // Escape lands here too.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
