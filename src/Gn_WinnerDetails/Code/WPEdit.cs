/*
 * Lets a page editor view and set the winner web part's list identifier through one text box.
 * SyncChanges copies the stored value into the box, and ApplyChanges writes it back. The controls
 * are built in OnInit, so both methods can reach them even before CreateChildControls adds them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace BelmeRen.Gn_WinnerDetails.Code
{
    class WPEdit:EditorPart
    {
        private Label lblListGuid;
        private TextBox txtListGuid;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            //create a new control instance and set its properties
            lblListGuid = new Label();
            txtListGuid = new TextBox();
            txtListGuid.Width = 350;
            lblListGuid.ID = "lblListGuid";
            lblListGuid.Text = "اطلاعات ثبت نام لیست شناسه واریز نمایید";
            txtListGuid.ID = "txtListGuid";
        }



        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            //add the control to the controls collection of the base editor classes
         
            Controls.Add(lblListGuid);
            Controls.Add(txtListGuid);
            Controls.Add(new LiteralControl("<br/>"));
                                           
        }
        public override bool ApplyChanges()
        {
            Gn_WinnerDetails wp = WebPartToEdit as Gn_WinnerDetails;
            if (wp != null)
            {
                        // No format check is done here. The web part later parses this text as a
                        // list Guid.
                        wp._TList = txtListGuid.Text;
                }
          
            // Returns true even when the edited part is another type and nothing was stored.
            return true;
        }

        public override void SyncChanges()
        {
            Gn_WinnerDetails wp = WebPartToEdit as Gn_WinnerDetails;
            if (wp != null)
            {
                txtListGuid.Text = wp._TList;
            }
        }

    }
}
