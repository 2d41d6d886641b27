/*
 * Shows the customer list and keeps it in step with the search box. Loading fills it with an empty
 * query, and each text change or Go click refills it with the current text. Double-clicking a row
 * opens that customer in a modal editor, and New opens a blank one.
 */
using System;
using System.Windows.Forms;

namespace IgnitionDesk.Administration
{
    /// <summary>
    /// The customers list of the administration tab: search, open a customer with a double-click,
    /// add one with the New button.
    /// </summary>
    public partial class formAdmin_Customers : DevComponents.DotNetBar.Office2007Form
    {
        public formAdmin_Customers()
        {
            InitializeComponent();
        }

        private void formAdmin_Customers_Load(object sender, EventArgs e)
        {
            formCustomer_Select.FillCustomers(LV_Customers, "");
        }

        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            formCustomer_Select.FillCustomers(LV_Customers, txtQuery.Text);
        }

        private void txtQuery_ButtonCustomClick(object sender, EventArgs e)
        {
            formCustomer_Select.FillCustomers(LV_Customers, txtQuery.Text);
        }

        private void txtQuery_ButtonCustom2Click(object sender, EventArgs e)
        {
            OpenCustomer(null);
        }

        private void LV_Customers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (LV_Customers.SelectedItems.Count == 1)
            {
                OpenCustomer(Convert.ToInt32(LV_Customers.SelectedItems[0].Name));
            }
        }

        private void OpenCustomer(int? customerID)
        {
            using (formCustomer frmCustomer = new formCustomer(customerID))
            {
                // The editor returns OK after a save or a delete and Cancel from Close, so the
                // list is refilled, with the current search text, only after a change.
                if (frmCustomer.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    formCustomer_Select.FillCustomers(LV_Customers, txtQuery.Text);
                }
            }
        }
    }
}
