/*
 * Shows a searchable customer list in a dialog and hands back the chosen customer's ID. Opening
 * the window, and every change to the query box, refill the list through FillCustomers. Each list
 * item's Name carries the database CustomerID. OK, or a double click, converts the one selected
 * item's Name into CustomerID and closes with DialogResult.OK, which the caller checks before
 * reading CustomerID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IgnitionDesk
{
    /// <summary>
    /// Lets the person pick the customer a new ticket is for. CustomerID holds the choice after OK.
    /// </summary>
    public partial class formCustomer_Select : DevComponents.DotNetBar.Office2007Form
    {
        public formCustomer_Select()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless btnOK_Click completed with exactly one selected item.
        /// </summary>
        public int? CustomerID { get; set; }

        /// <summary>
        /// Fills a list with the customers whose name, network login or e-mail contains query
        /// (all of them for an empty query). Each item's Name is the CustomerID.
        /// </summary>
        internal static void FillCustomers(ListView list, string query)
        {
            SqlConnection sqlCon = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet dataSet = new DataSet();
            // The query text goes in as a parameter and the wildcards are added in SQL. For
            // example, "smi" matches a FullName such as "Ann Smith". An empty query gives the
            // pattern '%%', which matches any non-null value in the three columns.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM Customers WHERE (FullName LIKE '%' + @Query + '%') OR (DomainUsername LIKE '%' + @Query + '%') OR (Email LIKE '%' + @Query + '%') ORDER BY LastName, FirstName", sqlCon);
            da.SelectCommand.Parameters.AddWithValue("@Query", query ?? "");
            da.Fill(dataSet);
            // BeginUpdate and EndUpdate stop the list from redrawing for each row. Clear drops the
            // previous search's items before the new rows go in.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (DataRow dr in dataSet.Tables[0].Rows)
            {
                ListViewItem lvI = list.Items.Add(Convert.ToString(dr["FullName"]));
                // The ID is stored as text here; btnOK_Click turns it back into a number with
                // Convert.ToInt32.
                lvI.Name = Convert.ToString(dr["CustomerID"]);
                lvI.SubItems.Add(Convert.ToString(dr["DomainUsername"]));
                lvI.SubItems.Add(Convert.ToString(dr["Phone"]));
                lvI.SubItems.Add(Convert.ToString(dr["Email"]));
            }
            list.EndUpdate();
            sqlCon.Close();
        }

        private void formCustomer_Select_Load(object sender, EventArgs e)
        {
            FillCustomers(LV_Customers, "");
        }

        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            FillCustomers(LV_Customers, txtQuery.Text);
        }

        private void LV_Customers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK is usable only with exactly one selected item: none or several disable it.
            btnOK.Enabled = LV_Customers.SelectedItems.Count == 1;
        }

        private void LV_Customers_DoubleClick(object sender, EventArgs e)
        {
            // A double click goes through OK's own check, so it does nothing unless exactly one
            // item is selected.
            btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (LV_Customers.SelectedItems.Count != 1)
            {
                return;
            }
            CustomerID = Convert.ToInt32(LV_Customers.SelectedItems[0].Name);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
