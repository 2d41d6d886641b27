using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using IgnitionDesk.Data;

namespace IgnitionDesk
{
    /// <summary>
    /// Picks the users a ticket is assigned to. The groups are listed with their members; each
    /// member picked goes into List_SelectedUsers as a SelectedUserNode, and the caller makes one
    /// assignment per node when the dialog ends with OK.
    /// </summary>
    public partial class formAssignee_Select : Office2007Form
    {
        public formAssignee_Select()
        {
            InitializeComponent();
        }

        private void formAssignee_Select_Load(object sender, EventArgs e)
        {
            LoadGroups();
        }

        /// <summary>
        /// Lists every group (Groups) with its members (GroupMemberships) under it. Member nodes are
        /// SelectedUserNodes, so they carry the user and the group they were listed under.
        /// </summary>
        private void LoadGroups()
        {
            SqlConnection conn = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM Groups ORDER BY GroupName", conn);
            da.Fill(ds);

            List_Groups.Nodes.Clear();
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Node groupNode = new Node();
                    groupNode.Name = "Group_" + dr["GroupID"];
                    groupNode.Text = (string)dr["GroupName"];
                    groupNode.Tag = dr["GroupID"];
                    groupNode.Expanded = true;

                    DataSet members = new DataSet();
                    SqlDataAdapter mda = new SqlDataAdapter("SELECT * FROM GroupMemberships WHERE GroupID=@GID", conn);
                    mda.SelectCommand.Parameters.AddWithValue("@GID", dr["GroupID"]);
                    mda.Fill(members);
                    foreach (DataTable mdt in members.Tables)
                    {
                        foreach (DataRow mr in mdt.Rows)
                        {
                            string displayName = (string)DataQuery.GetField("Users", "DisplayName", "UserID='" + mr["UserID"] + "'");
                            groupNode.Nodes.Add(new SelectedUserNode((int)mr["UserID"], (int)dr["GroupID"], displayName));
                        }
                    }
                    List_Groups.Nodes.Add(groupNode);
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Puts a member node into the picked list, once per user and group; group nodes are not
        /// picked.
        /// </summary>
        private void AddUser(Node node)
        {
            SelectedUserNode member = node as SelectedUserNode;
            if (member == null)
            {
                return;
            }
            foreach (SelectedUserNode picked in List_SelectedUsers.Nodes)
            {
                if (picked.UserID == member.UserID && picked.GroupID == member.GroupID)
                {
                    return;
                }
            }
            string groupName = (string)DataQuery.GetField("Groups", "GroupName", "GroupID='" + member.GroupID + "'");
            List_SelectedUsers.Nodes.Add(new SelectedUserNode(member.UserID, member.GroupID, member.Text + " (" + groupName + ")"));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddUser(List_Groups.SelectedNode);
        }

        private void List_Groups_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            AddUser(e.Node);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (List_SelectedUsers.SelectedNode != null)
            {
                List_SelectedUsers.Nodes.Remove(List_SelectedUsers.SelectedNode);
            }
        }

        private void List_SelectedUsers_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            List_SelectedUsers.Nodes.Remove(e.Node);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// A user listed under a group in formAssignee_Select: the assignment goes to UserID through
    /// GroupID.
    /// </summary>
    public class SelectedUserNode : Node
    {
        public SelectedUserNode(int userID, int groupID, string text)
        {
            UserID = userID;
            GroupID = groupID;
            Name = "User_" + groupID + "_" + userID;
            Text = text;
        }

        public int UserID { get; private set; }

        public int GroupID { get; private set; }
    }
}
