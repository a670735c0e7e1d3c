using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Webs.Pages.Project
{
    /// <summary>
    /// Renders the edit form pre-filled from Model.Model, which must be non-null once the first
    /// value attribute is rendered.
    /// </summary>
    internal sealed class Pages_Project_ProjectEdt : Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<style>\r\n    .layui-form-label {\r\n        width: 120px\r\n    }\r\n\r\n    .layui-input-block {\r\n        margin-left: 160px;\r\n        min-height: 36px;\r\n    }\r\n</style>\r\n<div class=\"layui-form\" lay-filter=\"layuiadmin-app-form-list\" id=\"layuiadmin-app-form-list\" style=\"padding: 20px 30px 0 0;\">\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 15 "/Pages/Project/ProjectEdt.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingCheng"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"ProjectNameEn\" type=\"text\"");
            BeginWriteAttribute("placeholder", " placeholder=\"", 667, "\"", 770, 1);
#nullable restore
#line 17 "/Pages/Project/ProjectEdt.cshtml"
WriteAttributeValue("", 681, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingCheng"), 681, 89, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" lay-verify=\"required\" id=\"ProjectNameEn\"");
            BeginWriteAttribute("value", " value=\"", 812, "\"", 846, 1);
#nullable restore
#line 17 "/Pages/Project/ProjectEdt.cshtml"
// This is the only value part of the attribute, so a null name leaves the input with no value
// attribute. The field then shows empty, and the required check blocks submission until the user
// types a name.
WriteAttributeValue("", 820, Model.Model.ProjectNameEn, 820, 26, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 20 "/Pages/Project/ProjectEdt.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingChengCn"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"ProjectNameCn\" type=\"text\"");
            BeginWriteAttribute("placeholder", " placeholder=\"", 1198, "\"", 1303, 1);
#nullable restore
#line 22 "/Pages/Project/ProjectEdt.cshtml"
WriteAttributeValue("", 1212, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingChengCn"), 1212, 91, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" lay-verify=\"required\" id=\"ProjectNameCn\"");
            BeginWriteAttribute("value", " value=\"", 1345, "\"", 1379, 1);
#nullable restore
#line 22 "/Pages/Project/ProjectEdt.cshtml"
WriteAttributeValue("", 1353, Model.Model.ProjectNameCn, 1353, 26, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 26 "/Pages/Project/ProjectEdt.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"PaiXu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"Sorts\" type=\"text\" lay-verify=\"required|number\"");
            BeginWriteAttribute("placeholder", " placeholder=\"", 1741, "\"", 1833, 1);
#nullable restore
#line 28 "/Pages/Project/ProjectEdt.cshtml"
WriteAttributeValue("", 1755, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"PaiXu"), 1755, 78, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" id=\"Sorts\"");
            BeginWriteAttribute("value", " value=\"", 1845, "\"", 1871, 1);
#nullable restore
#line 28 "/Pages/Project/ProjectEdt.cshtml"
// Unlike the add form there is no fallback of 0, so a null Sorts renders an empty field that fails
// the required|number check.
WriteAttributeValue("", 1853, Model.Model.Sorts, 1853, 18, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    <!-- 排序输入框 -->\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 33 "/Pages/Project/ProjectEdt.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"BeiZhu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</label>\r\n        <div class=\"layui-input-block\">\r\n            <textarea name=\"About\" class=\"layui-textarea\" id=\"About\">");
#nullable restore
#line 35 "/Pages/Project/ProjectEdt.cshtml"
                                                                 // The note is written as the textarea's body and
                                                                 // HTML-encoded by Write, so markup in the stored
                                                                 // text shows as text.
                                                                 Write(Model.Model.About);

#line default
#line hidden
#nullable disable
            WriteLiteral("</textarea>\r\n        </div>\r\n    </div>\r\n\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\"></label>\r\n        <div class=\"layui-input-inline\">\r\n            <input type=\"button\" lay-submit lay-filter=\"layuiadmin-app-form-submit\" class=\"layui-btn btn\" id=\"layuiadmin-app-form-submit \"");
            BeginWriteAttribute("value", " value=\"", 2525, "\"", 2691, 2);
#nullable restore
#line 43 "/Pages/Project/ProjectEdt.cshtml"
WriteAttributeValue("", 2533, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"QueRen"), 2533, 79, false);

#line default
#line hidden
#nullable disable
#nullable restore
#line 43 "/Pages/Project/ProjectEdt.cshtml"
// The button text is the two translations joined with no separator.
WriteAttributeValue("", 2612, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiuGai"), 2612, 79, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The form posts to /api/Project/Update instead of Add. All other fields are read from
            // data.field, keyed by the inputs' name attributes.
            WriteLiteral(">\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n\r\n    layui.config({\r\n        base: \'/js/layuiadmin/\' //静态资源所在路径\r\n    }).extend({\r\n        index: \'lib/index\' //主入口模块\r\n    }).use([\'index\', \'form\', \'laydate\'], function () {\r\n        var $ = layui.$\r\n        var laydate = layui.laydate\r\n        , form = layui.form;\r\n\r\n        //监听提交\r\n        form.on(\'submit(layuiadmin-app-form-submit)\', function (data) {\r\n            var field = data.field; //获取提交的字段\r\n           // var index = parent.layer.getFrameIndex(window.name); //先得到当前iframe层的索引\r\n            var index = layer.load();\r\n            //提交 Ajax 成功后，关闭当前弹层并重载表格\r\n            //$.ajax({});\r\n            $.ajax({\r\n                url: \"/api/Project/Update\",\r\n                type: \"post\",\r\n                async: false,\r\n                data: {\r\n                    ProjectID: ");
#nullable restore
#line 75 "/Pages/Project/ProjectEdt.cshtml"
                          // The ID is written unquoted into the script, so it must render as a
                          // JavaScript literal. For example, 42 gives "ProjectID: 42". It is not
                          // part of the form, so it is fixed when the page is rendered.
                          Write(Model.ProjectID);

#line default
#line hidden
#nullable disable
            WriteLiteral(@",
                    ProjectNameEn: data.field.ProjectNameEn, 
                    Sorts: data.field.Sorts,
                    ProjectNameCn: data.field.ProjectNameCn,
                    About: data.field.About
                },
                success: function(datax) {
                    if (0 == datax.code) {
                        //弹出提示消息
                        layer.open({
                            type: 0,
                            title: '");
#nullable restore
#line 88 "/Pages/Project/ProjectEdt.cshtml"
                             Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"TiShiXinXi"));

#line default
#line hidden
#nullable disable
            // On code 0, after the popup closes, the top window's showCategory runs and the parent
            // page reloads, discarding this form. Other codes close only the loading layer and
            // keep the edits.
            WriteLiteral(@"',
                            content: datax.msg,
                            time: 5000,
                            resize: false,
                            end: function () {
                                //重载父级表格
                                top.showCategory();
                                parent.location.reload();
                                parent.layer.close(index); //再执行关闭

                            }
                        });
                    } else {
                        //弹出提示消息
                        layer.open({
                            type: 0,
                            title: '");
#nullable restore
#line 108 "/Pages/Project/ProjectEdt.cshtml"
                             Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"TiShiXinXi"));

#line default
#line hidden
#nullable disable
            // layer.closeAll also removes the loading layer opened before the post.
            WriteLiteral(@"',
                            content: datax.msg,
                            time: 5000,
                            resize: false,
                            end: function () {
                                layer.close(index); //再执行关闭
                            }
                        });
                    }
                },
                error: function (e) {
                    layer.closeAll();
                    alert(""");
#nullable restore
#line 121 "/Pages/Project/ProjectEdt.cshtml"
                     Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"CuoWu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("！\");\r\n                }\r\n            });\r\n        });\r\n    })\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by the Razor page activator before rendering.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.ProjectEdtModel> Html { get; private set; } = default!;
        /// <summary>
        /// When PageContext is null, ViewData is null and Model throws on access.
        /// </summary>
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectEdtModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectEdtModel>)PageContext?.ViewData;
        public TorveTia.Pages.ProjectEdtModel Model => ViewData.Model;
    }
}
