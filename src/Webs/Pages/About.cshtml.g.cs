namespace Webs.Pages
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.RazorPages;
#nullable restore
#line 1 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\_ViewImports.cshtml"
using TorveTia

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line 2 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\_ViewImports.cshtml"
using Tools

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line 2 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/About.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_About : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<style>\r\n     .layui-carousel > [carousel-item] > * {\r\n         display: block;\r\n     }\r\n\r\n</style>\r\n<div class=\"layui-fluid\">\r\n    <div class=\"layui-row layui-col-space15\">\r\n        <div class=\"layui-col-md8\">\r\n            <div class=\"layui-row layui-col-space15\">\r\n                <div class=\"layui-col-md12\">\r\n                    <div class=\"layui-card\">\r\n                        <div class=\"layui-card-header\">");
#nullable restore
#line 13 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "KuaiJieFangShi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n                        <div class=\"layui-card-body\">\r\n\r\n                            <div class=\"layui-carousel layadmin-carousel layadmin-shortcut\">\r\n                                <div carousel-item>\r\n                                    <ul class=\"layui-row layui-col-space10\">\r\n                                        <li class=\"layui-col-xs3\">\r\n                                            <a lay-href=\"/DateType/DateTypeList\">\r\n                                                <i class=\"layui-icon layui-icon-app\"></i>\r\n                                                <cite>");
#nullable restore
#line 21 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShuJuLeiXing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</cite>\r\n                                            </a>\r\n                                        </li>\r\n                                        <li class=\"layui-col-xs3\">\r\n                                            <a lay-href=\"/DefaultAttributes/DefaultAttributesList\">\r\n                                                <i class=\"layui-icon layui-icon-user\"></i>\r\n                                                <cite>");
#nullable restore
#line 26 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MoRenCanShu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</cite>\r\n                                            </a>\r\n                                        </li>\r\n                                        <li class=\"layui-col-xs3\">\r\n                                            <a lay-href=\"/Project/\">\r\n                                                <i class=\"layui-icon layui-icon-set\"></i>\r\n                                                <cite>");
#nullable restore
#line 31 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QuanBuXiangMu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</cite>\r\n                                            </a>\r\n                                        </li>\r\n\r\n                                    </ul>\r\n                                </div>\r\n                            </div>\r\n\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"layui-col-md12\">\r\n                    <div class=\"layui-card\">\r\n                        <div class=\"layui-card-header\">");
#nullable restore
#line 48 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "XiangMuGuanLi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n                        <div class=\"layui-card-body\">\r\n\r\n                            <div class=\"layui-carousel layadmin-carousel layadmin-backlog\">\r\n                                <div carousel-item>\r\n                                    <ul class=\"layui-row layui-col-space10 ct2_hd\" id=\"Category\">\r\n                                        \r\n                                    </ul>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"layui-col-md12\">\r\n                    <div class=\"layui-card\" style=\"height:800px; overflow:auto;\">\r\n                        <iframe");
            BeginWriteAttribute("src", " src=\"", 3463, "\"", 3479, 1);
#nullable restore
#line 61 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 3469, Model.url, 3469, 10, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" frameborder=\"0\" class=\"layadmin-iframe\" sandbox=\"allow-scripts  allow-same-origin\"></iframe>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <div class=\"layui-col-md4\">\r\n            <div class=\"layui-card\">\r\n                <div class=\"layui-card-body layui-text\">\r\n                    <table class=\"layui-table\">\r\n                        <colgroup>\r\n                            <col width=\"100\">\r\n                            <col>\r\n                        </colgroup>\r\n                        <tbody>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 79 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MianZeShengMing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td>\r\n                                    ");
#nullable restore
#line 81 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShiYongQianYueDu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                                    <a lay-href=\"Agreement\" style=\"padding-left: 15px;\">《");
#nullable restore
#line 82 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MianZeShengMing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("》</a>\r\n\r\n                                </td>\r\n                            </tr>\r\n                        </tbody>\r\n                    </table>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-card\">\r\n                <div class=\"layui-card-header\">");
#nullable restore
#line 94 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BanBenXinXi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n                <div class=\"layui-card-body layui-text\">\r\n                    <table class=\"layui-table\">\r\n                        <colgroup>\r\n                            <col width=\"100\">\r\n                            <col>\r\n                        </colgroup>\r\n                        <tbody>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 102 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "GongJuMingCheng"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td>\r\n                                    TorveTia\r\n\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 109 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "DangQianBangBen"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td>\r\n                                    v1.0\r\n                                    <a");
            BeginWriteAttribute("href", " href=\"", 5816, "\"", 5900, 2);
            WriteAttributeValue("", 5823, "https://www.toolvendor.example/sunereasy?nid=10&Language=", 5823, 49, true);
#nullable restore
#line 112 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 5872, Model.LanguageKey.ToLower(), 5872, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" style=\"padding-left: 15px;\">");
#nullable restore
#line 112 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                                                                                                                                                    Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "GengXinRiZhi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 116 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "JiYuKuangJia"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td>\r\n                                    ");
#nullable restore
#line 118 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QianDuanKuangJia"));

#line default
#line hidden
#nullable disable
            WriteLiteral(":Layui\r\n\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 123 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZhuYaoTeSe"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td>");
#nullable restore
#line 124 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZhuYaoTeSes"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>");
#nullable restore
#line 126 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "HuoQuQuDao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                <td style=\"padding-bottom: 0;\">\r\n                                    <div class=\"layui-btn-container\">\r\n                                        <a");
            BeginWriteAttribute("href", " href=\"", 7182, "\"", 7260, 2);
            WriteAttributeValue("", 7189, "https://www.toolvendor.example/sunereasy/?Language=", 7189, 43, true);
#nullable restore
#line 129 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 7232, Model.LanguageKey.ToLower(), 7232, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"layui-btn\">");
#nullable restore
#line 129 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                                                                                                                                       Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "GuanWang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n                                        <a href=\"https://www.toolvendor.example/sunereasy/\" target=\"_blank\" class=\"layui-btn\">Github</a>\r\n                                        <a href=\"https://www.toolvendor.example/sunereasy/\" target=\"_blank\" class=\"layui-btn\">Gitee</a>\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </tbody>\r\n                    </table>\r\n                </div>\r\n            </div>\r\n\r\n\r\n            <div class=\"layui-card\">\r\n                <div class=\"layui-card-header\">");
#nullable restore
#line 144 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ChanPinDongTai"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n                <div class=\"layui-card-body\">\r\n                    <div class=\"layui-carousel layadmin-carousel layadmin-news\" lay-filter=\"news\">\r\n                        <div>\r\n                            <div><a");
            BeginWriteAttribute("href", " href=\"", 8265, "\"", 8345, 2);
            WriteAttributeValue("", 8272, "https://www.toolvendor.example/WellevikManage/?Language=", 8272, 45, true);
#nullable restore
#line 147 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 8317, Model.LanguageKey.ToLower(), 8317, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"layui-bg-blue\">");
#nullable restore
#line 147 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                                                                                                                            Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "HuoDe"));

#line default
#line hidden
#nullable disable
            WriteLiteral(" BelrivioManage</a></div>\r\n                            <div style=\"margin-top:20px;\"><a");
            BeginWriteAttribute("href", " href=\"", 8548, "\"", 8627, 2);
            WriteAttributeValue("", 8555, "https://www.toolvendor.example/TorveTia/?Language=", 8555, 44, true);
#nullable restore
#line 148 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 8599, Model.LanguageKey.ToLower(), 8599, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"layui-bg-red\">");
#nullable restore
#line 148 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                                                                                                                                                         Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "HuoDe"));

#line default
#line hidden
#nullable disable
            WriteLiteral(" TorveTia</a></div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n            <div class=\"layui-card\">\r\n                <div class=\"layui-card-header\">\r\n                    ");
#nullable restore
#line 156 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZuoZheXinYu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                    <i class=\"layui-icon layui-icon-tips\"");
            BeginWriteAttribute("lay-tips", " lay-tips=\"", 9123, "\"", 9218, 1);
#nullable restore
#line 157 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 9134, Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "YaozhichiO"), 9134, 84, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" lay-offset=""5""></i>
                </div>
                <div class=""layui-card-body layui-text layadmin-text"">
                    <p>
                        ");
#nullable restore
#line 160 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZuoZheXinYu1"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                    </p> <p>\r\n                        ");
#nullable restore
#line 162 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZuoZheXinYu2"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                    </p> <p>\r\n                        ");
#nullable restore
#line 164 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZuoZheXinYu3"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                    </p>\r\n                    <p>—— IxmeVik（<a");
            BeginWriteAttribute("href", " href=\"", 9817, "\"", 9885, 2);
            WriteAttributeValue("", 9824, "https://www.toolvendor.example/?Language=", 9824, 33, true);
#nullable restore
#line 166 "G:\Projects\TorveTia\TorveTia\127.0.0.1_5000\Pages\About.cshtml"
WriteAttributeValue("", 9857, Model.LanguageKey.ToLower(), 9857, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\">toolvendor.example</a>）</p>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n    </div>\r\n</div>\r\n<script>\r\n    layui.config({\r\n        base: \'/js/layuiadmin/\' //静态资源所在路径\r\n    }).extend({\r\n        index: \'lib/index\' //主入口模块\r\n    }).use(\'index\');\r\n    function showCategory() {\r\n\r\n        var str = \"\";\r\n        $(\"#Category\").html(\"<li><div style=\\\"text-align:center;\\\"><img src=\\\"/images/progress.gif\\\" /></div></li>\")\r\n\r\n        console.log(1);\r\n        fetch(\'/api/Project/Get\')\r\n            .then(response => response.json())\r\n            .then(fields => {\r\n                var i=0\r\n                fields.data.forEach(field => {\r\n                    if (i < 10) {\r\n                    // 将每个字段对象拼接成表格行的 HTML\r\n                    str += `<li class=\"layui-col-xs2\">\r\n                                                                       <a lay-href=\"Project/ProjectTableList?projectNameEn=${encodeURIComponent(field.ProjectNameEn)}\" lay-tips=\"${layui.util.escape(field.ProjectNameEn)} ${layui.util.escape(field.ProjectNameCn)}\"  title=\"${layui.util.escape(field.ProjectNameEn)} ${layui.util.escape(field.ProjectNameCn)}\" lay-direction=\"2\">\r\n                                                                    <h3>${layui.util.escape(field.ProjectNameEn)}</h3>\r\n                                                                    <p><cite>${layui.util.escape(field.ProjectNameCn)}</cite></p>\r\n                                                    </a>\r\n                                                </li>`;\r\n                    }\r\n                    i++;\r\n                });\r\n\r\n                $(\"#Category\").html(str)\r\n\r\n            });\r\n    }\r\n    showCategory();\r\n</script>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.AboutModel> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.AboutModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.AboutModel>)PageContext?.ViewData;
        public TorveTia.Pages.AboutModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
