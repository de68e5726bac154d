/*
 * Lists the signed-in user's entries from a SharePoint list as rows of an HTML table.
 * CreateEditorParts adds WPEdit, which sets the shared properties that pick the list (_ListName as
 * a GUID) and the link prefix (_DispUrl). OnInit builds the control tree and wires Page_Load. On
 * the first request, Page_Load queries items whose UserAcc matches the current user and appends
 * one row per item to Literal1, with dates formatted by shamsiinadate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using BelmeRen.Weldetix_UserPanel.Code;

namespace BelmeRen.Weldetix_UserPanel
{
    [ToolboxItemAttribute(false)]
    public partial class Weldetix_UserPanel : WebPart
    {

        #region
        //EDIT

        public override EditorPartCollection CreateEditorParts()
        {
            List<EditorPart> _editorParts = new List<EditorPart>();
            WPEdit editorPart = new WPEdit();
            // Deriving the editor ID from this part's ID keeps it unique when several of these
            // parts sit on one page.
            editorPart.ID = this.ID + "_sampleEditorPart";
            editorPart.Title = "انتخاب ستون های خواسته شده";
            _editorParts.Add(editorPart);
            // The base editor parts are kept, and WPEdit is added after them.
            return new EditorPartCollection(base.CreateEditorParts(), _editorParts);
        }
       
        /// <summary>
        /// Shared scope means one value is stored for all users of the page, not per user.
        /// </summary>
        [Personalizable(PersonalizationScope.Shared)]
        public string _TList { get; set; }
        [Personalizable(PersonalizationScope.Shared)]
        public string _ListName { get; set; }
        [Personalizable(PersonalizationScope.Shared)]
        public string _DispUrl { get; set; }
        #endregion

        #region
        //CONSTRUCTOR
        public Weldetix_UserPanel()
        {
        }
        #endregion

        #region
        //METHODS
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitializeControl creates Literal1 and attaches Page_Load to Load. Without it,
            // Literal1 stays null and no rows are built.
            InitializeControl();
        }

        /// <summary>
        /// Formats a date in the Persian calendar as year/month/day, with month and day padded to
        /// two digits, e.g. 20 March 2024 gives 1403/01/01.
        /// </summary>
        public string shamsiinadate(DateTime Date)
        {
            PersianCalendar pc = new PersianCalendar();
            return String.Format("{0}/{1}/{2}", pc.GetYear(Date), pc.GetMonth(Date).ToString("00"), pc.GetDayOfMonth(Date).ToString("00"));
        }

        #endregion

        #region
        //PAGE EVENTS
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Rows are built only on the first request, so a postback does not append a second
                // copy of them.
                if (!Page.IsPostBack)
                {
                    SPQuery oSPQuery = new SPQuery();
                    // CAML's UserID element resolves to the current user's ID, so only items whose
                    // UserAcc holds that ID come back.
                    oSPQuery.Query = "<Where><Eq><FieldRef Name='UserAcc' /><Value Type='Integer'><UserID/></Value></Eq></Where>";
                    String _ToDate = "", _From = "";
                    var getweb = SPContext.Current.Web;
                    // new Guid throws when _ListName is null or malformed. The empty catch then
                    // swallows the error, and Literal1 shows neither rows nor the empty message.
                    var UserItems = getweb.Lists[new Guid(_ListName)].GetItems(oSPQuery);
                    foreach (SPListItem item in UserItems)
                    {
                        // Both dates are reset for each item so that a missing date does not carry
                        // over from the previous row.
                        _ToDate = "";
                        _From = "";
                        if (item["To"] != null)
                        {
                            _ToDate = shamsiinadate(Convert.ToDateTime(item["To"].ToString()));
                        }
                        if (item["From"] != null)
                        {
                            _From = shamsiinadate(Convert.ToDateTime(item["From"].ToString()));
                        }
                       
                        // Text values are HTML-encoded; the dates are not. A Tashilat value of
                        // "7;#Room A" yields a link to _DispUrl followed by "7" with the text
                        // "Room A". The date cell puts To before From, and a missing Status shows
                        // a fixed default text.
                        Literal1.Text += "<tr><td class='Bodytd'>" + HttpUtility.HtmlEncode(item.Title) + "</td><td class='Bodytd'>" + HttpUtility.HtmlEncode(item["Location"] != null ? item["Location"].ToString() : "") + "</td><td class='Bodytd'><a href='" + HttpUtility.HtmlAttributeEncode(_DispUrl +
                       (item["Tashilat"] != null ? new SPFieldLookupValue(item["Tashilat"].ToString()).LookupId.ToString() : "")) + "'>" + HttpUtility.HtmlEncode(item["Tashilat"] != null ? new SPFieldLookupValue(item["Tashilat"].ToString()).LookupValue : "") + "</a></td><td class='Bodytd'>" + _ToDate + " تا " + _From + "</td><td class='Bodytd'>" +
                       HttpUtility.HtmlEncode(item["Year"] != null ? item["Year"].ToString() : "") + "</td><td class='Bodytd'>" + HttpUtility.HtmlEncode(item["Status"] != null ? item["Status"].ToString() : "در انتظار قرعه کشی") + "</td></tr>";
                    }
                    // When no items match, the loop adds nothing, and this message replaces the
                    // whole text.
                    if (UserItems == null || UserItems.Count==0)
                    {
                        Literal1.Text = "موردی برای نمایش وجود ندار";
                    }
                }
            }
            catch
            { 
            }
        }
        #endregion
    }
}
