/*
 * Lets the user pick one network adapter from a list and returns its IP through STR_IP_ADDR. The
 * caller fills lNIC before showing the form, and Load binds the list box to it, showing Text and
 * returning Value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public class NICItem
    {
        public string Value { get; set; } // Key (IP string)

        public string Text { get; set; }  // Value (Net string)
    }

    public partial class FormNICList : Form
    {
        public List<NICItem> lNIC { get; set; } // NIC list

        public string STR_IP_ADDR { get; set; } // Selected IP address

        public FormNICList()
        {
            InitializeComponent();

            this.lNIC = new List<NICItem>();
        }

        private void FormNICList_Load(object sender, System.EventArgs e)
        {
            if (lbNICs.Items != null) lbNICs.Items.Clear();

            lbNICs.DisplayMember = "Text";
            lbNICs.ValueMember = "Value";
            lbNICs.DataSource = this.lNIC;
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            // SelectedValue is the chosen item's Value; with no item selected it is null and this
            // line throws.
            this.STR_IP_ADDR = lbNICs.SelectedValue.ToString();
            System.Console.WriteLine("Selected IP addr [{0}]", this.STR_IP_ADDR);
        }
    }
}
