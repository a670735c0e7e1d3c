using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Webs.Pages.Project
{
    /// <summary>
    /// Renders the add form. Every label, placeholder and button text is looked up by a key plus
    /// Model.LanguageKey in lower case, so LanguageKey must not be null or the first ToLower call
    /// throws before anything is written.
    /// </summary>
    internal sealed class Pages_Project_ProjectAdd : Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<style>\r\n    .layui-form-label{ width:120px}\r\n\r\n    .layui-input-block {\r\n        margin-left: 160px;\r\n        min-height: 36px;\r\n    }\r\n</style>\r\n<div class=\"layui-form\" lay-filter=\"layuiadmin-app-form-list\" id=\"layuiadmin-app-form-list\" style=\"padding: 20px 30px 0 0;\">\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 12 "/Pages/Project/ProjectAdd.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingCheng"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"ProjectNameEn\" type=\"text\"");
            // The placeholder reuses the label's translation key, so both always show the same
            // text.
            BeginWriteAttribute("placeholder", " placeholder=\"", 648, "\"", 751, 1);
#nullable restore
#line 14 "/Pages/Project/ProjectAdd.cshtml"
WriteAttributeValue("", 662, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingCheng"), 662, 89, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" lay-verify=\"required\" id=\"ProjectNameEn\">\r\n        </div>\r\n    </div>\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 17 "/Pages/Project/ProjectAdd.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingChengCn"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"ProjectNameCn\" type=\"text\"");
            BeginWriteAttribute("placeholder", " placeholder=\"", 1144, "\"", 1249, 1);
#nullable restore
#line 19 "/Pages/Project/ProjectAdd.cshtml"
WriteAttributeValue("", 1158, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"XiangMuMingChengCn"), 1158, 91, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" lay-verify=\"required\" id=\"ProjectNameCn\">\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 23 "/Pages/Project/ProjectAdd.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"PaiXu"));

#line default
#line hidden
#nullable disable
            // layui blocks submission unless Sorts is non-empty and numeric. The value is still
            // sent as text.
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n        <div class=\"layui-input-block\">\r\n            <input class=\"layui-input\" name=\"Sorts\" type=\"text\" lay-verify=\"required|number\"");
            BeginWriteAttribute("placeholder", " placeholder=\"", 1652, "\"", 1744, 1);
#nullable restore
#line 25 "/Pages/Project/ProjectAdd.cshtml"
WriteAttributeValue("", 1666, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"PaiXu"), 1666, 78, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // A new project starts with sort order 0, so the required check passes without any
            // input.
            WriteLiteral(" value=\"0\" id=\"Sorts\">\r\n        </div>\r\n    </div>\r\n    <!-- 排序输入框 -->\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\">");
#nullable restore
#line 30 "/Pages/Project/ProjectAdd.cshtml"
                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"BeiZhu"));

#line default
#line hidden
#nullable disable
            // The submit control is a plain button carrying lay-submit. Its lay-filter must stay
            // equal to the name in form.on('submit(...)') below, or the click runs no handler and
            // nothing is posted.
            WriteLiteral("</label>\r\n        <div class=\"layui-input-block\">\r\n            <textarea name=\"About\" class=\"layui-textarea\" id=\"About\"></textarea>\r\n        </div>\r\n    </div>\r\n\r\n\r\n    <div class=\"layui-form-item\">\r\n        <label class=\"layui-form-label\"></label>\r\n        <div class=\"layui-input-inline\">\r\n            <input type=\"button\" lay-submit lay-filter=\"layuiadmin-app-form-submit\" class=\"layui-btn btn\" id=\"layuiadmin-app-form-submit \"");
            // The two translations are joined with no separator, because both parts have an empty
            // prefix.
            BeginWriteAttribute("value", " value=\"", 2401, "\"", 2568, 2);
#nullable restore
#line 38 "/Pages/Project/ProjectAdd.cshtml"
WriteAttributeValue("", 2409, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"QueRen"), 2409, 79, false);

#line default
#line hidden
#nullable disable
#nullable restore
#line 38 "/Pages/Project/ProjectAdd.cshtml"
WriteAttributeValue("", 2488, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"TianJia"), 2488, 80, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The script posts the four fields form-encoded to /api/Project/Add. data.field is
            // keyed by each input's name attribute, so renaming an input means changing the
            // matching property here. async:false makes the success or error callback run before
            // the submit handler returns.
            WriteLiteral(">\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n\r\n    layui.config({\r\n        base: \'/js/layuiadmin/\' //静态资源所在路径\r\n    }).extend({\r\n        index: \'lib/index\' //主入口模块\r\n    }).use([\'index\', \'form\', \'laydate\'], function () {\r\n        var $ = layui.$\r\n        var laydate = layui.laydate\r\n        , form = layui.form;\r\n\r\n        //监听提交\r\n        form.on(\'submit(layuiadmin-app-form-submit)\', function (data) {\r\n            var field = data.field; //获取提交的字段\r\n           // var index = parent.layer.getFrameIndex(window.name); //先得到当前iframe层的索引\r\n            var index = layer.load();\r\n            //提交 Ajax 成功后，关闭当前弹层并重载表格\r\n            //$.ajax({});\r\n            $.ajax({\r\n                url: \"/api/Project/Add\",\r\n                type: \"post\",\r\n                async: false,\r\n                data: {\r\n\r\n                    ProjectNameEn: data.field.ProjectNameEn,\r\n                    Sorts: data.field.Sorts,\r\n                    ProjectNameCn: data.field.ProjectNameCn,\r\n                    About: data.field.About\r\n        ");
            // A code of 0 counts as success. The popup shows the service's msg for 5000 ms. When
            // it closes, top.showCategory() refreshes the top window first, then the parent page
            // reloads. Any other code only closes the loading layer, leaving the form filled in so
            // the user can correct and resend.
            WriteLiteral(@"        },
                success: function(datax) {
                    if (0 == datax.code) {
                        //弹出提示消息
                        layer.open({
                            type: 0,
                            title: '");
#nullable restore
#line 86 "/Pages/Project/ProjectAdd.cshtml"
                             Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"TiShiXinXi"));

#line default
#line hidden
#nullable disable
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
#line 106 "/Pages/Project/ProjectAdd.cshtml"
                             Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"TiShiXinXi"));

#line default
#line hidden
#nullable disable
            // On a transport or server error, every layer is closed, including the loading one
            // from layer.load(), before the alert is shown.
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
#line 119 "/Pages/Project/ProjectAdd.cshtml"
                     Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(),"CuoWu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("！！\");\r\n                }\r\n            });\r\n        });\r\n    })\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled in by the Razor page activator before ExecuteAsync runs.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.ProjectAddModel> Html { get; private set; } = default!;
        /// <summary>
        /// When PageContext is null, ViewData is null and reading Model throws.
        /// </summary>
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectAddModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectAddModel>)PageContext?.ViewData;
        public TorveTia.Pages.ProjectAddModel Model => ViewData.Model;
    }
}
