using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;

using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.Administration;

namespace BelmeRen.Gn_WinnerDetails
{
    [ToolboxItemAttribute(false)]
    public class Gn_WinnerDetails : WebPart
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0")]
        protected System.Web.UI.WebControls.Label Label1;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0")]
        protected System.Web.UI.WebControls.Literal Literal1;
        public override EditorPartCollection CreateEditorParts()
        {
            List<EditorPart> lstEditorPartCollection = new List<EditorPart>();
            Code.WPEdit editorPart = new Code.WPEdit();
            editorPart.ID = this.ID + "_sampleEditorPart";
            editorPart.Title = "انتخاب ستون های خواسته شده";
            lstEditorPartCollection.Add(editorPart);
            return new EditorPartCollection(base.CreateEditorParts(), lstEditorPartCollection);
        }
        [Personalizable(PersonalizationScope.Shared)]
        public string _TList
        {
            get;
            set;
        }

        /// <summary>
        /// WebPart Constructor
        /// </summary>
        public Gn_WinnerDetails()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeControl();
        }
        public string shamsiinadate(DateTime Date)
        {
            PersianCalendar persian = new PersianCalendar();
            return string.Format("{0}/{1}/{2}", persian.GetYear(Date), persian.GetMonth(Date).ToString("00"), persian.GetDayOfMonth(Date).ToString("00"));
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!Page.IsPostBack)
                {
                    string Tashilat = Page.Request["IsItems"] != null ? Page.Request["IsItems"].ToString() : "";
                    if (!string.IsNullOrEmpty(Tashilat))
                    {
                        SPWeb web = SPContext.Current.Web;

                        SPList list = web.Lists[new Guid(_TList)];
                        SPQuery query = new SPQuery();
                        query.Query = "<Where><And><Eq><FieldRef Name='Tashilat' LookupId='TRUE' /><Value Type='Lookup'>" + SPEncode.HtmlEncode(Tashilat) + "</Value></Eq><Eq><FieldRef Name='Status' /><Value Type='Text'>برنده در قرعه کشی</Value></Eq></And></Where>";
                        Label1.Text = "";
                        string DateTo = "";
                        string DateFrom = "";

                        List < SPListItem > WinnerItems = list.GetItems(query).Cast<SPListItem>().ToList();
                        Label1.Text = "";
                        foreach (SPListItem item in WinnerItems)
                        {
                            DateTo = "";
                            DateFrom = "";
                            if (item["To"] != null)
                            {
                                DateTo = shamsiinadate(Convert.ToDateTime(item["To"].ToString()));
                            }
                            if (item["From"] != null)
                            {
                                DateFrom = shamsiinadate(Convert.ToDateTime(item["From"].ToString()));
                            }

                            Label1.Text = SPEncode.HtmlEncode(item["Tashilat"] != null ? new SPFieldLookupValue(item["Tashilat"].ToString()).LookupValue : "") + DateTo + " تا " + DateFrom;

                            Literal1.Text += "<tr><td class='Bodytd'>" + SPEncode.HtmlEncode(item.Title) + "</td>" +
                                "<td class='Bodytd'>" + SPEncode.HtmlEncode(item["Location"] != null ? item["Location"].ToString() : "") + "</td>" +
                                "<td class='Bodytd'>" + SPEncode.HtmlEncode(item["Tashilat"] != null ? new SPFieldLookupValue(item["Tashilat"].ToString()).LookupValue : "") + "</td>" +
                                "<td class='Bodytd'>" + DateTo + " تا " + DateFrom + "</td>" +
                                "<td class='Bodytd'>" + SPEncode.HtmlEncode(item["Year"] != null ? item["Year"].ToString() : "") + "</td>" +
                                 "<td class='Bodytd'>" + SPEncode.HtmlEncode(item["Status"] != null ? item["Status"].ToString() : "در انتظار قرعه کشی") + "</td></tr>";
                        }
                    }


                }
            }
            catch (Exception ex)
            {
            }

        }

        private void BuildControlTree()
        {
            Controls.Add(new LiteralControl(@"
<div class=""itemsdivbanner"">
    اسامی برنده شده گان "));

            Label1 = new System.Web.UI.WebControls.Label();
            Label1.ApplyStyleSheetSkin(Page);
            Label1.ID = "Label1";
            Label1.Text = "";
            Controls.Add(Label1);

            Controls.Add(new LiteralControl(@"
</div>

<div>

     <link rel=""stylesheet"" type=""text/css"" href=""/_layouts/15/images/Weldetix_Md2Componet/JS/datatables.min.css""/>
<link href=""/_layouts/15/images/Weldetix_Md2Componet/JS/Stylecartable.Css"" rel=""stylesheet"" />
<script type=""text/javascript"" language=""javascript"" src=""/_layouts/15/images/Weldetix_Md2Componet/JS/datatables.min.js""></script>
 <Style type=""text/css"">
     .itemsdivbanner{
         text-align:center;line-height:26px;padding:35px 20px;font-size:20px
     }
         #example3_wrapper
        {
            width:95% !important;
            padding-bottom: 20px;
        }
        #example3 thead
        {
           
        }
        table.dataTable.row-border tbody th, table.dataTable.row-border tbody td, table.dataTable.display tbody th, table.dataTable.display tbody td {
    border-top: 0px !important;
}
        table.dataTable thead th, table.dataTable thead td {
    padding: 0px;
    border-bottom: 0 !important;
}
        table.dataTable.display tbody tr.odd > .sorting_1, table.dataTable.order-column.stripe tbody tr.odd > .sorting_1 {
    background-color: #fff !important;
}
    </Style>
<table id=""example3"" class=""display"" style=""width:100%"">
    <thead>
            <tr>
                <td class=""thheader"">نام درخواست کننده</td>
                <td class=""thheader"">محل خدمت</td>
                <td class=""thheader"">محل اقامتی</td>
                <td class=""thheader"">تاریخ</td>
                <td class=""thheader"">سال</td>
                <td class=""thheader"">وضعیت</td>
            </tr>
        </thead>
            <tbody>
    
        "));

            Literal1 = new System.Web.UI.WebControls.Literal();
            Literal1.ID = "Literal1";
            Controls.Add(Literal1);

            Controls.Add(new LiteralControl(@"
    </tbody>
</table>

<script type=""text/javascript"" >

    $(document).ready(function () {
        $('#example3').DataTable();
    });

	</script>
</div>"));
        }

        private void InitializeControl()
        {
            BuildControlTree();
            this.Load += new EventHandler(Page_Load);
        }
    }
}
