using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Security.Principal;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;

namespace BelmeRen.Weldetix_UserPanel
{
    public partial class Weldetix_UserPanel
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0")]
        protected global::System.Web.UI.WebControls.Literal Literal1;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0")]
        public static implicit operator global::System.Web.UI.TemplateControl(Weldetix_UserPanel target)
        {
            return target == null ? null : target.TemplateControl;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1()
        {

            global::System.Web.UI.WebControls.Literal __ctrl;
            global::System.Web.UI.WebControls.Literal __requiredReferenceVerifier_Literal1 = null;
            #line 1 "Weldetix_UserPanelUserControl.ascx" 
            __ctrl = __requiredReferenceVerifier_Literal1 = Literal1 = new global::System.Web.UI.WebControls.Literal();
            #line 12 "Weldetix_UserPanelUserControl.ascx" 
            __ctrl.ID = "Literal1";
            #line 1 "Weldetix_UserPanelUserControl.ascx" 
            
            #line default
            #line hidden
            return __ctrl;

        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void __BuildControlTree(global::BelmeRen.Weldetix_UserPanel.Weldetix_UserPanel @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
#pragma warning disable 649
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
<style>
        .FormMorakhasi {
            width: 90%;
            background: #fff;
            padding: 20px;
            font-family: tahoma !important;
            margin: 0px auto;
            min-width: 850px;
        }

        #s4-workspace {
            overflow-x: hidden !important;
        }

        #contentRow {
            padding-right: 0px !important;
            padding-top: 0px !important;
        }

        .whitespacediv {
            height: 15px;
            background-color: #fff;
        }

        .bc_title {
            color: #3f3f3f;
            display: inline;
            font-family: Tahoma;
            font-size: 9pt;
            text-align: left;
            padding: 5px;
            line-height: 45px;
            vertical-align: middle;
        }

        input[type=password], input[type=text], input[type=file], .ms-inputBox {
            padding: 2px 5px;
            height: 20px !important;
            line-height: 20px;
            font-size: 12px !important;
            font-family: tahoma !important;
        }

        .bc_title {
            color: #3f3f3f;
            display: inline;
            font-family: Tahoma;
            font-size: 9pt;
            text-align: left;
            -webkit-box-sizing: border-box;
        }

        .blueRubban {
            border-left: #000 0px hidden;
            border-top: #406a78 1pt;
            border-right: #406a78 0px hidden;
            border-bottom: #406a78 0px hidden;
            padding: 4px 5px;
            vertical-align: middle;
            background-color: #0070c0;
            text-align: right;
            -webkit-box-sizing: border-box;
            text-align: left;
            padding: 7px;
        }

        .tableform {
            border-width: 0px;
            background: #f2f2f2;
        }

        select[disabled], select {
            font-size: 12px !important;
            font-family: tahoma !important;
        }

        .errorclass {
            color: red;
            font-size: 10px;
        }

        .h_bc {
            color: #0070c0;
            display: inline;
            font-family: B Yekan;
            font-size: 15pt;
            text-align: right;
            -webkit-box-sizing: border-box;
        }

        .thheader {
            background: #65b2ea;
            color: #fff;
            line-height: 25px;
            text-align: center;
            font-size: 11px;
            font-weight: bold;
            border-bottom: 2px solid #fff;
        }

        .Bodytd {
            text-align: center;
            font-weight: normal;
            border: 1px solid #65b2ea;
        }

        .a1_nf {
            color: #0070c0;
            display: inline;
            font-family: Tahoma;
            font-size: 9pt;
            text-align: right;
            -webkit-box-sizing: border-box;
        }
        .itemLabel
        {
            width:110px;
            padding:5px;
        }
        .itembody
        {
            width:160px;
        }
    </style>
    <div style=""margin: 0px auto; width: 80%; padding-top: 50px"">
        

        <link rel=""stylesheet"" type=""text/css"" href=""/_layouts/15/images/Weldetix_Md2Componet/JS/datatables.min.css""/>
<link href=""/_layouts/15/images/Weldetix_Md2Componet/JS/Stylecartable.Css"" rel=""stylesheet"" />
<script type=""text/javascript"" language=""javascript"" src=""/_layouts/15/images/Weldetix_Md2Componet/JS/datatables.min.js""></script>
 <Style type=""text/css"">
         #example1_wrapper
        {
            width:95% !important;
            padding-bottom: 20px;
        }
        #example1 thead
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
<table id=""example1"" class=""display"" style=""width:100%"">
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
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlLiteral1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    </tbody>
</table>

<script type=""text/javascript"" >

    $(document).ready(function () {
        $('#example1').DataTable();
    });

	</script>
    </div>"));
#pragma warning restore 649

        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0")]
        private void InitializeControl()
        {
            this.__BuildControlTree(this);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #region "Helper properties"

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual object Eval(string expression)
        {
            return global::System.Web.UI.DataBinder.Eval(this.Page.GetDataItem(), expression);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.SharePoint.ProjectExtensions.CodeGenerators.SharePointWebPartCodeGenerator", "15.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual string Eval(string expression, string format)
        {
            return global::System.Web.UI.DataBinder.Eval(this.Page.GetDataItem(), expression, format);
        }

        #endregion
    }
}
