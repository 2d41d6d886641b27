/*
 * Lets an administrator edit a tree of categories stored in the Categories table and the HTML
 * template attached to each one. LoadCategories rebuilds the AdvTree from every row, naming each
 * node "CatNode_" plus its CategoryID and keeping that ID in Tag, and the tree handlers read the
 * Tag back as the key for their UPDATE and INSERT statements. m_SelectedCategory is the shared
 * state. NodeClick writes the editor's HTML back to the category it names, loads the clicked
 * category, then points it at that category, and OK does the same final write. Each database call
 * opens its own connection from Variables.IgnitionDeskDB inside a using block. The three insert
 * handlers reload the tree afterwards, which reselects the current category by name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using IgnitionDesk.Dialogs;
using Microsoft.ConsultingServices.HtmlEditor;

namespace IgnitionDesk.Administration
{
    /// <summary>
    /// Administrator dialog over the Categories table. Renames, Selectable checks and new
    /// categories are written to the database at once. Templates are saved when another node is
    /// clicked or OK is pressed, so Cancel reverts none of these changes.
    /// </summary>
    public class formAdmin_Categories : Form
    {
        private IContainer components;
        internal PanelEx PanelEx1;
        /// <summary>
        /// Starts disabled so nothing can be typed until LoadCategory has put a category's template
        /// in it. Its InnerHtml is the value saved as CategoryTemplate.
        /// </summary>
        internal HtmlEditorControl HtmlEditorControl1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        /// <summary>
        /// Category tree. CellEdit lets a name be edited in place, and AfterCellEdit writes that
        /// name to the table. Every node built by LoadCategories carries its CategoryID in Tag.
        /// </summary>
        internal AdvTree AdvTree1;
        internal DevComponents.DotNetBar.ContextMenuBar ContextMenuBar1;
        internal ButtonItem ButtonItem1;
        /// <summary>
        /// Adds a child under the selected node. ButtonItem1_PopupOpen hides it when nothing is
        /// selected, because its handler reads SelectedNode.Tag.
        /// </summary>
        internal ButtonItem CMB_NewCategory;
        internal ButtonItem CMB_NewCategory_Parent;
        /// <summary>
        /// Placeholder node. LoadCategories clears the tree before adding rows, so it is removed
        /// when the form loads.
        /// </summary>
        internal Node Node1;
        internal NodeConnector NodeConnector1;
        internal ElementStyle ElementStyle1;
        internal Button btnAdd;
        /// <summary>
        /// Holds the Required Fields menu. It starts disabled and hidden, and LoadCategory enables
        /// it together with the editor.
        /// </summary>
        private Bar editorRibbonBar;
        private ButtonItem buttonItem2;
        private ButtonItem btnReqField_Text;
        
        /// <summary>
        /// CategoryID whose template is in the editor. Null until a node is clicked and again after
        /// the form closes.
        /// </summary>
        private int? m_SelectedCategory;

        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so it still runs if disposing the components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Controls are created first, then layout is suspended and the ISupportInitialize controls
        /// enter init mode while properties and handlers are set. They are resumed at the end in
        /// the same order. The handlers wired here connect the tree, context menu, buttons and the
        /// form's Load and FormClosing events to the methods below.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(formAdmin_Categories));
            PanelEx1 = new PanelEx();
            HtmlEditorControl1 = new HtmlEditorControl();
            editorRibbonBar = new Bar();
            buttonItem2 = new ButtonItem();
            btnReqField_Text = new ButtonItem();
            TableLayoutPanel1 = new TableLayoutPanel();
            OK_Button = new Button();
            Cancel_Button = new Button();
            AdvTree1 = new AdvTree();
            Node1 = new Node();
            NodeConnector1 = new NodeConnector();
            ElementStyle1 = new ElementStyle();
            ContextMenuBar1 = new ContextMenuBar();
            ButtonItem1 = new ButtonItem();
            CMB_NewCategory = new ButtonItem();
            CMB_NewCategory_Parent = new ButtonItem();
            btnAdd = new Button();
            PanelEx1.SuspendLayout();
            ((ISupportInitialize)(editorRibbonBar)).BeginInit();
            TableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(AdvTree1)).BeginInit();
            ((ISupportInitialize)(ContextMenuBar1)).BeginInit();
            SuspendLayout();
            //
            //PanelEx1
            //
            PanelEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PanelEx1.CanvasColor = SystemColors.Control;
            PanelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            PanelEx1.Controls.Add(HtmlEditorControl1);
            PanelEx1.Controls.Add(editorRibbonBar);
            PanelEx1.Location = new Point(246, 12);
            PanelEx1.Name = "PanelEx1";
            PanelEx1.Padding = new Padding(1);
            PanelEx1.Size = new Size(407, 455);
            PanelEx1.Style.Alignment = StringAlignment.Center;
            PanelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            PanelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            PanelEx1.Style.Border = eBorderType.SingleLine;
            PanelEx1.Style.BorderColor.Color = Color.FromArgb(179, 199, 225);
            PanelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            PanelEx1.Style.GradientAngle = 90;
            PanelEx1.TabIndex = 11;
            PanelEx1.Text = "PanelEx1";
            //
            //HtmlEditorControl1
            //
            HtmlEditorControl1.BodyFont = new HtmlFontProperty("Verdana", HtmlFontSize.xSmall, false, false, false, false, false, false);
            HtmlEditorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            HtmlEditorControl1.Enabled = false;
            HtmlEditorControl1.InnerText = null;
            HtmlEditorControl1.Location = new System.Drawing.Point(1, 26);
            HtmlEditorControl1.Name = "HtmlEditorControl1";
            HtmlEditorControl1.Size = new System.Drawing.Size(405, 428);
            HtmlEditorControl1.TabIndex = 3;
            //
            //editorRibbonBar
            //
            editorRibbonBar.Dock = DockStyle.Top;
            editorRibbonBar.Enabled = false;
            editorRibbonBar.Items.AddRange(new BaseItem[] { buttonItem2 });
            editorRibbonBar.Location = new Point(1, 1);
            editorRibbonBar.Name = "bar1";
            editorRibbonBar.RoundCorners = false;
            editorRibbonBar.Size = new Size(405, 25);
            editorRibbonBar.Stretch = true;
            editorRibbonBar.Style = eDotNetBarStyle.Office2007;
            editorRibbonBar.TabIndex = 4;
            editorRibbonBar.TabStop = false;
            editorRibbonBar.Text = "bar1";
            editorRibbonBar.Visible = false;
            //
            //buttonItem2
            //
            buttonItem2.AutoExpandOnClick = true;
            buttonItem2.Image = (Image)resources.GetObject("buttonItem2.Image");
            buttonItem2.ImagePaddingHorizontal = 8;
            buttonItem2.Name = "buttonItem2";
            buttonItem2.SubItems.AddRange(new BaseItem[] { btnReqField_Text });
            buttonItem2.Text = "Required Fields";
            //
            //btnReqField_Text
            //
            btnReqField_Text.Image = (Image)resources.GetObject("btnReqField_Text.Image");
            btnReqField_Text.ImagePaddingHorizontal = 8;
            btnReqField_Text.Name = "btnReqField_Text";
            btnReqField_Text.Text = "Text Field";
            btnReqField_Text.Click += btnReqField_Text_Click;
            //
            //TableLayoutPanel1
            //
            TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new Point(507, 473);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new Size(146, 29);
            TableLayoutPanel1.TabIndex = 10;

            //OK_Button
            //
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Location = new Point(3, 3);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(67, 23);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            OK_Button.Click += OK_Button_Click;
            //
            //Cancel_Button
            //
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(76, 3);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(67, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            Cancel_Button.Click += Cancel_Button_Click;
            //
            //AdvTree1
            //
            AdvTree1.AccessibleRole = AccessibleRole.Outline;
            AdvTree1.AllowDrop = true;
            AdvTree1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left;
            AdvTree1.BackColor = SystemColors.Window;
            AdvTree1.BackgroundStyle.Class = "TreeBorderKey";
            AdvTree1.CellEdit = true;
            ContextMenuBar1.SetContextMenuEx(AdvTree1, ButtonItem1);
            AdvTree1.DragDropEnabled = false;
            AdvTree1.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            AdvTree1.LicenseKey = "YOUR-ADVTREE-LICENSE-KEY";
            AdvTree1.Location = new System.Drawing.Point(12, 12);
            AdvTree1.Name = "AdvTree1";
            AdvTree1.Nodes.AddRange(new Node[] { Node1 });
            AdvTree1.NodesConnector = NodeConnector1;
            AdvTree1.NodeStyle = ElementStyle1;
            AdvTree1.PathSeparator = ";";
            AdvTree1.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            AdvTree1.Size = new System.Drawing.Size(228, 455);
            AdvTree1.Styles.Add(ElementStyle1);
            AdvTree1.TabIndex = 9;
            AdvTree1.Text = "AdvTree1";
            AdvTree1.NodeClick += AdvTree1_NodeClick;
            AdvTree1.AfterCellEdit += AdvTree1_AfterCellEdit;
            AdvTree1.AfterCheck += AdvTree1_AfterCheck;

            //Node1
            //
            Node1.Expanded = true;
            Node1.Name = "Node1";
            Node1.Text = "Node1";
            //
            //NodeConnector1
            //
            NodeConnector1.LineColor = SystemColors.ControlText;
            //
            //ElementStyle1
            //
            ElementStyle1.Name = "ElementStyle1";
            ElementStyle1.TextColor = SystemColors.ControlText;
            //
            //ContextMenuBar1
            //

            
            ContextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ButtonItem1});
            ContextMenuBar1.Location = new System.Drawing.Point(526, 3);
            ContextMenuBar1.Name = "ContextMenuBar1";
            ContextMenuBar1.Size = new System.Drawing.Size(130, 25);
            ContextMenuBar1.Stretch = true;
            ContextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ContextMenuBar1.TabIndex = 8;
            ContextMenuBar1.TabStop = false;
            ContextMenuBar1.Text = "ContextMenuBar1";
            //
            //ButtonItem1
            //
            ButtonItem1.AutoExpandOnClick = true;
            ButtonItem1.ImagePaddingHorizontal = 8;
            ButtonItem1.Name = "ButtonItem1";
            ButtonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.CMB_NewCategory, this.CMB_NewCategory_Parent });
            ButtonItem1.Text = "ButtonItem1";
            ButtonItem1.PopupOpen += ButtonItem1_PopupOpen;
            //
            //CMB_NewCategory
            //
            CMB_NewCategory.ImagePaddingHorizontal = 8;
            CMB_NewCategory.Name = "CMB_NewCategory";
            CMB_NewCategory.Text = "New Child Category";
            CMB_NewCategory.Click += CMB_NewCategory_Click;
            //
            //CMB_NewCategory_Parent
            //
            CMB_NewCategory_Parent.ImagePaddingHorizontal = 8;
            CMB_NewCategory_Parent.Name = "CMB_NewCategory_Parent";
            CMB_NewCategory_Parent.Text = "New Parent Category";
            CMB_NewCategory_Parent.Click += CMB_NewCategory_Parent_Click;
            //
            //btnAdd
            //
            btnAdd.Location = new Point(12, 476);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 12;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            //
            //formAdmin_Categories
            //
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(665, 509);
            Controls.Add(btnAdd);
            Controls.Add(PanelEx1);
            Controls.Add(ContextMenuBar1);
            Controls.Add(TableLayoutPanel1);
            Controls.Add(AdvTree1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formAdmin_Categories";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage Categories";
            Load += formAdmin_Categories_Load;
            FormClosing += formAdmin_Categories_FormClosing;
            PanelEx1.ResumeLayout(false);
            ((ISupportInitialize)(editorRibbonBar)).EndInit();
            TableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(AdvTree1)).EndInit();
            ((ISupportInitialize)(ContextMenuBar1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls. The tree is filled by the Load handler.
        /// </summary>
        public formAdmin_Categories()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects a node with this name to exist. Names take the form "CatNode_" plus the
        /// CategoryID, as built in LoadCategories.
        /// </summary>
        private void SelectNode(string nodeID)
        {
            AdvTree1.SelectedNode = AdvTree1.FindNodeByName(nodeID);
            // The node found by name becomes the selection, so this expands that category and
            // shows its children.
            AdvTree1.SelectedNode.Expanded = true;
        }

        /// <summary>
        /// Shows the template of one category in the editor and enables editing. A NULL template
        /// shows as an empty editor. If several rows came back, the last one read would win.
        /// </summary>
        public void LoadCategory(int categoryID)
        {
            // Fill opens and closes the connection by itself, so no explicit Open is needed here.
            using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
            {
                var myCategories = new DataSet();
                using (var dbCategories = new SqlDataAdapter("SELECT * FROM Categories WHERE CategoryID=@CID", cnCategories))
                {
                    // The ID goes in as a parameter. For example, categoryID 7 reads only the rows
                    // whose CategoryID is 7.
                    dbCategories.SelectCommand.Parameters.AddWithValue("@CID", categoryID);
                    dbCategories.Fill(myCategories);
                    
                    // The editor is enabled before any row is read. If no row matches, it stays
                    // enabled and keeps the previous content.
                    HtmlEditorControl1.Enabled = true;
                    editorRibbonBar.Enabled = true;

                    foreach (DataTable dt in myCategories.Tables)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // DBNull maps to an empty string, so the editor is cleared rather than
                            // keeping the last category's HTML.
                            HtmlEditorControl1.InnerHtml = row["CategoryTemplate"] is DBNull ? "" : (string)row["CategoryTemplate"];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from the database, then reselects and expands the category being
        /// edited, if any.
        /// </summary>
        public void LoadCategories()
        {
            using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
            {
                var myCategories = new DataSet();
                // In SQL Server, NULL ParentIDs sort first, so root nodes are added before any
                // child. A child row's parent node must already be in the tree when that row is
                // reached.
                using (var dbCategories = new SqlDataAdapter("SELECT * FROM Categories ORDER BY ParentID, CategoryName ASC", cnCategories))
                {
                    // Clearing first also removes the designer's Node1 and every node from an
                    // earlier load, so each call leaves the tree matching the table.
                    AdvTree1.Nodes.Clear();
                    dbCategories.Fill(myCategories);
                    foreach (DataTable dt in myCategories.Tables)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // Rows with no ParentID become root nodes. All other rows are attached
                            // under the node named after their ParentID.
                            if (row["ParentID"] is DBNull)
                            {
                                // Tag holds the CategoryID. Selectable is cast straight to bool,
                                // so a NULL in that column throws here.
                                var myNode = new Node
                                {
                                    Name = "CatNode_" + row["CategoryID"],
                                    Text = (string)row["CategoryName"],
                                    Tag = row["CategoryID"],
                                    Checked = (bool) row["Selectable"],
                                    CheckBoxVisible = true
                                };
                                AdvTree1.Nodes.Add(myNode);
                            }
                            else
                            {
                                var myNode = new Node
                                {
                                    Name = "CatNode_" + row["CategoryID"],
                                    Text = (string)row["CategoryName"],
                                    Tag = row["CategoryID"],
                                    Checked = (bool) row["Selectable"],
                                    CheckBoxVisible = true
                                };
                                // The parent is found by the same naming scheme. A row with
                                // ParentID 3 is added under CatNode_3, which an earlier row must
                                // already have created.
                                AdvTree1.FindNodeByName("CatNode_" + row["ParentID"]).Nodes.Add(myNode);
                            }
                        }
                    }
                }
            }
            // After a rebuild the old node objects are gone, so the selection is found again by
            // name.
            if (!m_SelectedCategory.HasValue) return;
            // For example, m_SelectedCategory 12 reselects the node named CatNode_12.
            SelectNode("CatNode_" + m_SelectedCategory);
            AdvTree1.SelectedNode.Expand();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Writes the template back only if a category was loaded. A null InnerHtml is stored
            // as NULL.
            if (m_SelectedCategory.HasValue)
            {
                using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
                {
                    using (SqlCommand cmdUpdateCategory = new SqlCommand("UPDATE Categories SET CategoryTemplate=@NOTES WHERE CategoryID=@CID", cnCategories))
                    {
                        cmdUpdateCategory.Parameters.AddWithValue("@CID", m_SelectedCategory);
                        // The cast to object is needed because a conditional expression cannot mix
                        // string and DBNull without a common type.
                        cmdUpdateCategory.Parameters.AddWithValue("@NOTES", HtmlEditorControl1.InnerHtml != null ? HtmlEditorControl1.InnerHtml : DBNull.Value as object);
                        // ExecuteNonQuery needs an open connection, unlike Fill. The using block
                        // still closes it if the command throws.
                        cnCategories.Open();
                        cmdUpdateCategory.ExecuteNonQuery();
                        cnCategories.Close();
                    }
                }
            }

            // Closing raises FormClosing, which clears m_SelectedCategory after the template above
            // is stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // FormClosing still clears m_SelectedCategory. Any template text typed since the last
            // node click is dropped, because only OK and NodeClick write it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AdvTree1_AfterCellEdit(object sender, CellEditEventArgs e)
        {
            // The new name is written as soon as the cell edit ends.
            using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
            {
                using (var cmdUpdateCategories = new SqlCommand("UPDATE Categories SET CategoryName=@SEL WHERE CategoryID=@CID", cnCategories))
                {
                    // The edited cell's parent node holds the CategoryID in its Tag.
                    cmdUpdateCategories.Parameters.AddWithValue("@CID", e.Cell.Parent.Tag);
                    // The edited text is stored as given, so an empty edit writes an empty name.
                    cmdUpdateCategories.Parameters.AddWithValue("@SEL", e.NewText);
                    cnCategories.Open();
                    cmdUpdateCategories.ExecuteNonQuery();
                    cnCategories.Close();
                }
            }
        }

        private void AdvTree1_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // The template being edited must be saved before LoadCategory overwrites the editor
            // with the clicked category's template.
            if (m_SelectedCategory.HasValue) // Saves Current Category Notes Before Loading Next
            {
                // Clicking the category that is already loaded saves its HTML and then reloads the
                // same row, so the editor shows what was just stored.
                using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
                {
                    using (var cmdUpdateCategory = new SqlCommand("UPDATE Categories SET CategoryTemplate=@NOTES WHERE CategoryID=@CID", cnCategories))
                    {
                        cmdUpdateCategory.Parameters.AddWithValue("@CID", m_SelectedCategory);
                        cmdUpdateCategory.Parameters.AddWithValue("@NOTES", HtmlEditorControl1.InnerHtml != null ? HtmlEditorControl1.InnerHtml : DBNull.Value as object);
                        cnCategories.Open();
                        cmdUpdateCategory.ExecuteNonQuery();
                        cnCategories.Close();
                    }
                }
            }
            // The selection is updated only after the load, so a failed load keeps the previous
            // category as current.
            LoadCategory(Convert.ToInt32(e.Node.Tag));
            m_SelectedCategory = Convert.ToInt32(e.Node.Tag);
        }

        private void AdvTree1_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            // The Selectable flag is written as soon as the checkbox changes.
            using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
            {
                using (var cmdUpdateCategories = new SqlCommand("UPDATE Categories SET Selectable=@SEL WHERE CategoryID=@CID", cnCategories))
                {
                    cmdUpdateCategories.Parameters.AddWithValue("@CID", e.Cell.Parent.Tag);
                    // This runs after the change, so Checked is the new state. Unchecking a node
                    // writes false.
                    cmdUpdateCategories.Parameters.AddWithValue("@SEL", e.Cell.Checked);
                    cnCategories.Open();
                    cmdUpdateCategories.ExecuteNonQuery();
                    cnCategories.Close();
                }
            }
        }

        /// <summary>
        /// Inserts a category under the selected node. New categories start selectable with a NULL
        /// template. The tree is reloaded even if the name dialog is cancelled.
        /// </summary>
        private void CMB_NewCategory_Click(object sender, EventArgs e)
        {
            // The dialog serves as a plain name prompt. Its label and title are replaced, and
            // DivisionName is read back as the new category's name.
            using (var frmCategory = new formDialog_New_Division())
            {
                frmCategory.Label1.Text = "Enter a name for this new child category:";
                frmCategory.Text = "New Child Category";
                if (frmCategory.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
                    {
                        using (var cmdInsertCategories = new SqlCommand("INSERT INTO Categories (CategoryName, ParentID, Selectable, CategoryTemplate) VALUES (@NAME, @PID, @SEL, @TEMP)", cnCategories))
                        {
                            cmdInsertCategories.Parameters.AddWithValue("@NAME", frmCategory.DivisionName);
                            // The selected node's Tag becomes the ParentID, so the new row goes
                            // under that category on the next load.
                            cmdInsertCategories.Parameters.AddWithValue("@PID", AdvTree1.SelectedNode.Tag);
                            // New categories start selectable, so the reloaded node shows checked.
                            cmdInsertCategories.Parameters.AddWithValue("@SEL", true);
                            cmdInsertCategories.Parameters.AddWithValue("@TEMP", DBNull.Value);
                            cnCategories.Open();
                            cmdInsertCategories.ExecuteNonQuery();
                            cnCategories.Close();
                        }
                    }
                }
            }
            // The reload places the new node among its siblings in name order, because
            // LoadCategories sorts by ParentID, then CategoryName.
            LoadCategories();
        }

        private void ButtonItem1_PopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
        {
            // The child-category item reads SelectedNode.Tag as the parent ID, so it is hidden
            // when no node is selected.
            if (AdvTree1.SelectedNodes.Count == 0)
            {
                // Only the child item depends on a selection. CMB_NewCategory_Parent stays visible
                // in both cases.
                CMB_NewCategory.Visible = false;
            }
            else
            {
                CMB_NewCategory.Visible = true;
            }
            
        }

        /// <summary>
        /// Inserts a root category with a NULL ParentID, then reloads the tree.
        /// </summary>
        private void CMB_NewCategory_Parent_Click(object sender, EventArgs e)
        {
            using (var frmCategory = new formDialog_New_Division())
            {
                frmCategory.Label1.Text = "Enter a name for this new parent category:";
                frmCategory.Text = "New Parent Category";
                if (frmCategory.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
                    {
                        using (var cmdInsertCategories = new SqlCommand("INSERT INTO Categories (CategoryName, ParentID, Selectable, CategoryTemplate) VALUES (@NAME, @PID, @SEL, @TEMP)", cnCategories))
                        {
                            cmdInsertCategories.Parameters.AddWithValue("@NAME", frmCategory.DivisionName);
                            // A NULL ParentID makes LoadCategories add the row as a root node.
                            cmdInsertCategories.Parameters.AddWithValue("@PID", DBNull.Value);
                            cmdInsertCategories.Parameters.AddWithValue("@SEL", true);
                            cmdInsertCategories.Parameters.AddWithValue("@TEMP", DBNull.Value);
                            cnCategories.Open();
                            cmdInsertCategories.ExecuteNonQuery();
                            cnCategories.Close();
                        }
                    }
                }
            }
            // The reload also reselects and expands the category being edited, if one is set.
            LoadCategories();
        }

        private void formAdmin_Categories_Load(object sender, EventArgs e)
        {
            // On a first showing m_SelectedCategory is still null, so the tree is built with no
            // node selected and the editor stays disabled.
            LoadCategories();
        }

        /// <summary>
        /// Clears the current category so a later load of this form does not try to reselect it.
        /// </summary>
        private void formAdmin_Categories_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for OK, Cancel and the window's close box alike.
            m_SelectedCategory = null;
        }

        /// <summary>
        /// Same insert as the "New Parent Category" context menu item.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var frmCategory = new formDialog_New_Division())
            {
                frmCategory.Label1.Text = "Enter a name for this new parent category:";
                frmCategory.Text = "New Parent Category";
                if (frmCategory.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    using (var cnCategories = new SqlConnection(Variables.IgnitionDeskDB))
                    {
                        using (var cmdInsertCategories = new SqlCommand("INSERT INTO Categories (CategoryName, ParentID, Selectable, CategoryTemplate) VALUES (@NAME, @PID, @SEL, @TEMP)", cnCategories))
                        {
                            cmdInsertCategories.Parameters.AddWithValue("@NAME", frmCategory.DivisionName);
                            // As in CMB_NewCategory_Parent_Click, a NULL ParentID makes the row a
                            // root category.
                            cmdInsertCategories.Parameters.AddWithValue("@PID", DBNull.Value);
                            cmdInsertCategories.Parameters.AddWithValue("@SEL", true);
                            cmdInsertCategories.Parameters.AddWithValue("@TEMP", DBNull.Value);
                            cnCategories.Open();
                            cmdInsertCategories.ExecuteNonQuery();
                            cnCategories.Close();
                        }
                    }
                }
            }
            // The new root appears in name order among the other roots after the reload.
            LoadCategories();
        }

        /// <summary>
        /// Replaces the editor selection with a labelled text input. The entered name is used as
        /// its label, name and id, and an isRequired attribute is added to the input.
        /// </summary>
        private void btnReqField_Text_Click(object sender, EventArgs e)
        {
            using (var frmField = new formDialog_New_Division())
            {
                frmField.Label1.Text = "Enter a name for this new required field:";
                frmField.Text = "New Required Field";
                // Nothing is inserted when the prompt is cancelled.
                if (frmField.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    // The entered name is joined into the HTML as typed. For the name Phone this
                    // gives <label>Phone <input type="text" name="Phone"
                    // id="Phone"isRequired="True" /></label>, which replaces whatever is selected
                    // in the editor.
                    HtmlEditorControl1.SelectedHtml = "<label>" + frmField.DivisionName +
                                                      " <input type=\"text\" name=\"" + frmField.DivisionName + "\" id=\"" +
                                                      frmField.DivisionName + "\"isRequired=\"True\" /></label>";
                }
            }
        }

    }

}
