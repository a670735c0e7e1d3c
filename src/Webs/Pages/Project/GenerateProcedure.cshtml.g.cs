#pragma warning disable 1591

namespace Webs.Pages.Project
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line (1,13)-(2,13) 6 "E:\TorveTia\TorveTia\Pages\Project\GenerateProcedure.cshtml"
using TorveTia.Pages;

#line default
#line hidden
#nullable disable
#nullable restore
#line (2,13)-(3,13) 6 "E:\TorveTia\TorveTia\Pages\Project\GenerateProcedure.cshtml"
using Tools;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Project/GenerateProcedure.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Pages_Project_GenerateProcedure : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    #nullable disable
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div style=\"width:80%;  margin:0 auto;margin-top:20px; background-color:#fff; " +
            "border-radius:6px; padding:20px; line-height:36px;\">\r\n    <div style=\"f" +
            "ont-weight:bold\" >存储过程</div>\r\n<pre id=\"SqlCodeDisplay\" style=\" padding: " +
            "10px;\"></pre>\r\n</div>\r\n<script>\r\n\r\n    fetch(`/api/GenerateProcedure/Generat" +
            "eProcedure/");
#nullable restore
#line (12,53)-(12,84) 10 "E:\TorveTia\TorveTia\Pages\Project\GenerateProcedure.cshtml"
Write(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty));

#line default
#line hidden
#nullable disable
            WriteLiteral("/");
#nullable restore
#line (12,89)-(12,113) 10 "E:\TorveTia\TorveTia\Pages\Project\GenerateProcedure.cshtml"
Write(Uri.EscapeDataString(Model.TableName ?? string.Empty));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"`)
            .then(response => response.json())
            .then(data => {
                if (data.success) {
                document.getElementById(""SqlCodeDisplay"").textContent = data.InsertProcedure + data.UpdateProcedure + data.DeleteProcedure + data.ModelProcedure + data.SelectProcedure + data.SelectCountProcedure + data.SearchProcedure + data.SearchCountProcedure;
                } else {
                alert(""");
#nullable restore
#line (17,24)-(17,92) 10 "E:\TorveTia\TorveTia\Pages\Project\GenerateProcedure.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengShiBai"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@""" + "": "" + data.message);
                }
        }); 

</script> ");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.GenerateProcedureModel> Html { get; private set; } = default!;
        #nullable disable
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.GenerateProcedureModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.GenerateProcedureModel>)PageContext?.ViewData;
        public TorveTia.Pages.GenerateProcedureModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
