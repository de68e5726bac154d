/*
 * Shows three label and text box pairs in the web part's edit pane and copies their text to and
 * from the shared settings of the part being edited. OnInit creates the controls, and
 * CreateChildControls lays them out. SyncChanges fills the boxes from txtListName to _ListName,
 * txtListGuid to _TList and txtListDisp to _DispUrl, and ApplyChanges writes the same pairs back.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BelmeRen.Weldetix_UserPanel.Code
{
    /// <summary>
    /// Editor panel for the web part's settings, bound to Weldetix_UserPanel through WebPartToEdit.
    /// </summary>
    internal class WPEdit : EditorPart
    {
        /// <summary>
        /// Each label and text box pair edits one setting. The pairs are kept as fields so that
        /// OnInit, CreateChildControls, SyncChanges and ApplyChanges all reach the same instances.
        /// </summary>
        private Label lblListName;
        private TextBox txtListName;
        private Label lblListGuid;
        private TextBox txtListGuid;

        private Label lblListDisp;
        private TextBox txtListDisp;
        /// <summary>
        /// The controls are built here, before CreateChildControls adds them and before the editor
        /// zone calls SyncChanges or ApplyChanges, so those methods never meet null text boxes.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            lblListName = new Label();
            txtListName = new TextBox();

           
            // The int converts to a pixel Unit, so the box is 350 pixels wide.
            txtListName.Width = 350;

            lblListName.ID = @"lblListName";
           
            lblListName.Text = "اطلاعات ثبت نام لیست شناسه واریز نمایید";
            txtListName.ID = @"txtListName";
           
            lblListGuid = new Label();
            txtListGuid = new TextBox();


            txtListGuid.Width = 350;

            lblListGuid.ID = @"lblListGuid";
           
            lblListGuid.Text = "شناسه لیست تسهیلات اقامتی را وارد کنید";
            txtListGuid.ID = @"txtListGuid";

            lblListDisp = new Label();
            txtListDisp = new TextBox();


            txtListDisp.Width = 350;

            lblListDisp.ID = @"lblListDisp";
           
            lblListDisp.Text = "ادرس ایتم را وارد نمایید";
            txtListDisp.ID = @"txtListDisp";


        }



        /// <summary>
        /// Each pair is followed by a br literal so that every setting sits on its own line. Adding
        /// order is display order.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            this.Controls.Add(lblListName);
            this.Controls.Add(txtListName);
            this.Controls.Add(new System.Web.UI.LiteralControl("<br/>"));

            this.Controls.Add(lblListGuid);
            this.Controls.Add(txtListGuid);
            this.Controls.Add(new System.Web.UI.LiteralControl("<br/>"));

            this.Controls.Add(lblListDisp);
            this.Controls.Add(txtListDisp);
            this.Controls.Add(new System.Web.UI.LiteralControl("<br/>"));



        }



        public override bool ApplyChanges()
        {
            // If the edited part is not an Weldetix_UserPanel, nothing is stored but true is still
            // returned.
            Weldetix_UserPanel ParentControl = this.WebPartToEdit as Weldetix_UserPanel;
            if (ParentControl != null)
            {
                // txtListName holds the list ID that Page_Load parses as a GUID.
                ParentControl._ListName = this.txtListName.Text;
                // _TList is stored here, but Page_Load reads only _ListName and _DispUrl.
                ParentControl._TList = this.txtListGuid.Text;
                ParentControl._DispUrl = this.txtListDisp.Text;
               
            }

            return true;
        }

        /// <summary>
        /// When the edited part is some other web part type, the boxes keep whatever text they
        /// already had.
        /// </summary>
        public override void SyncChanges()
        {
            Weldetix_UserPanel ParentControl = this.WebPartToEdit as Weldetix_UserPanel;
            if (ParentControl != null)
            {
                this.txtListName.Text = ParentControl._ListName;
                this.txtListGuid.Text = ParentControl._TList;
                txtListDisp.Text = ParentControl._DispUrl;

                
            }
        }
    }
}
