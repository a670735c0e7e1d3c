#pragma warning disable 1591

namespace Webs.Pages.Project
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.RazorPages;
#nullable restore
#line 1 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#nullable disable
    using Microsoft.AspNetCore.Http;
    
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Project/ProjectTableCopy.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_Project_ProjectTableCopy : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        #line hidden
        #pragma warning restore 1998
        #nullable restore
        #nullable disable
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        #nullable disable
        #nullable disable
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        #nullable disable
        #nullable disable
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        #nullable disable
        #nullable disable
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        #nullable disable
        #nullable disable
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.ProjectTableCopyModel> Html { get; private set; } = default!;
        #nullable disable
        #nullable disable
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectTableCopyModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectTableCopyModel>)PageContext?.ViewData;
        #nullable disable
        public TorveTia.Pages.ProjectTableCopyModel Model => ViewData.Model;
        #pragma warning disable 0169

        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning disable 0169

        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<style>\r\n    .layui-form-item .layui-input-inline {\r\n        float: left;\r\n        width: 230px;\r\n        margin-right: 10px;\r\n    }\r\n</style>\r\n<div class=\"layui-container\" style=\"margin-top: 20px;\">\r\n    <div class=\"layui-form\">\r\n    <!-- 源项目选择下拉框 -->\r\n    <div class=\"layui-form layui-form-item\">\r\n           \r\n                <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label\">");
#nullable restore
#line 17 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                          Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "YuanXiangMu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n                    <div class=\"layui-input-block\">\r\n            <select name=\"sourceProjectSelect\" lay-verify=\"required\" id=\"sourceProjectSelect\" lay-filter=\"sourceProjectSelect\">\r\n                        ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "19628095b8de1921dfd0074466451191457aba0249ce9e17de4be638747326824206", async() => {
#nullable restore
#line 20 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZhe"));

#line default
#line hidden
#nullable disable
#nullable restore
#line 20 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                                                                                    Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "YuanXiangMu"));

#line default
#line hidden
#nullable disable
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n            </select>\r\n        </div>\r\n    </div>\r\n\r\n        <!-- 表选择区域 -->\r\n        <div id=\"tableSelectionContainer\" style=\"display:none;\">\r\n            <div class=\"layui-form-item\">\r\n                <div class=\"layui-input-block\" id=\"tableListContainer\">\r\n                    <!-- 表列表将动态加载在这里 -->\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n    <!-- 目标项目选择下拉框 -->\r\n            <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label\">");
#nullable restore
#line 49 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                          Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MuBiaoXiangMu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span style=\"color:red\">*</span></label>\r\n                <div class=\"layui-input-block\">\r\n            <select name=\"targetProjectSelect\" lay-verify=\"required\" id=\"targetProjectSelect\" lay-filter=\"targetProjectSelect\">\r\n                        ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "19628095b8de1921dfd0074466451191457aba0249ce9e17de4be638747326826982", async() => {
#nullable restore
#line 52 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
               Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZhe"));

#line default
#line hidden
#nullable disable
#nullable restore
#line 52 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                                                                                    Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MuBiaoXiangMu"));

#line default
#line hidden
#nullable disable
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n            </select>\r\n        </div>\r\n    </div>\r\n    <!-- 复制按钮 -->\r\n            <div class=\"layui-form-item\">\r\n                <div class=\"layui-input-block\">\r\n\r\n                    <button class=\"layui-btn layui-btn-normal\" id=\"copyTablesBtn\">");
#nullable restore
#line 80 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                                                                            Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "FuZhiBiao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n    </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n    layui.use([\'form\', \'layer\'], function() {\r\n        var form = layui.form;\r\n        var layer = layui.layer;\r\n\r\n        // 初始化：加载项目列表\r\n        loadProjects();\r\n\r\n        // 监听源项目选择事件\r\n        form.on(\'select(sourceProjectSelect)\', function(data) {\r\n            var sourceProject = data.value;\r\n\r\n            console.log(data);\r\n            if (sourceProject) {\r\n                loadTables(sourceProject);\r\n            } else {\r\n                document.getElementById(\'tableSelectionContainer\').style.display = \'none\';\r\n            }\r\n        });\r\n\r\n        // 加载所有项目以供选择（源项目和目标项目）\r\n        function loadProjects() {\r\n            fetch(\'/api/Project/Get\') // 替换为实际获取项目列表的 API 路径\r\n                .then(response => response.json())\r\n                .then(projects => {\r\n     ");
            WriteLiteral("               populateSelect(\'sourceProjectSelect\', projects.data);\r\n                    populateSelect(\'targetProjectSelect\', projects.data);\r\n\r\n                    // 如果有默认项目，设置目标项目默认选中值\r\n                    // 设置目标项目默认选中值\r\n                    if (\"");
#nullable restore
#line 126 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                   Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("\" !== \"\") {\r\n                        var targetSelect = document.getElementById(\'targetProjectSelect\');\r\n                        targetSelect.value = \"");
#nullable restore
#line 128 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                        Write(Html.Raw(global::System.Text.Encodings.Web.JavaScriptEncoder.Default.Encode(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\"; // 引号包裹 Razor 变量\r\n                    }\r\n                    form.render(\'select\'); // 更新 Layui 表单\r\n                });\r\n        }\r\n\r\n        // 填充下拉选择框\r\n        function populateSelect(selectId, projects) {\r\n            var select = document.getElementById(selectId);\r\n            projects.forEach(project => {\r\n                var option = document.createElement(\'option\');\r\n                option.value = project.ProjectNameEn;\r\n                option.text = project.ProjectNameEn;\r\n                select.appendChild(option);\r\n            });\r\n        }\r\n\r\n        // 加载源项目的表列表\r\n        function loadTables(sourceProject) {\r\n            fetch(`/api/ProjectTable/GetAllTables/${sourceProject}`) // 替换为实际获取表列表的 API 路径\r\n                .then(response => response.json())\r\n                .then(tables => {\r\n                    var tableListContainer = document.getElementById(\'tableListContainer\');\r\n                    tableListContainer.innerHTML = \'\'; // 清空表列表\r\n                    tables.data.forEach(table => {\r\n  ");
            WriteLiteral(@"                      var checkboxHtml = `
                                <input type=""checkbox"" name=""tableCheckbox"" value=""${table.TableID}"" title=""${layui.util.escape(table.TableName)}"" lay-skin=""primary"">
                            `;
                        var checkboxDiv = document.createElement('div');
                        checkboxDiv.className = 'layui-input-inline';
                        checkboxDiv.innerHTML = checkboxHtml;
                        tableListContainer.appendChild(checkboxDiv);
                    });

                    document.getElementById('tableSelectionContainer').style.display = 'block'; // 显示表选择区域
                    form.render('checkbox'); // 更新 Layui 复选框
                });
        }

        // 复制选定的表到目标项目
        document.getElementById('copyTablesBtn').onclick = function() {
            var sourceProject = document.getElementById('sourceProjectSelect').value;
            var targetProject = document.getElementById('targetProjectSelect').value;

            // 检查是");
            WriteLiteral("否选择了源项目、目标项目和表\r\n            if (!sourceProject) {\r\n                layer.msg(\'");
#nullable restore
#line 170 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZhe"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                return;\r\n            }\r\n            if (!targetProject) {\r\n                layer.msg(\'");
#nullable restore
#line 174 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZhe"));

#line default
#line hidden
#nullable disable
#nullable restore
#line 174 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                                                                            Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "MuBiaoXiangMu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                return;\r\n            }\r\n\r\n            // 获取已选择的表ID\r\n            var selectedTables = Array.from(document.querySelectorAll(\'input[name=\"tableCheckbox\"]:checked\')).map(checkbox => parseInt(checkbox.value));\r\n            if (selectedTables.length === 0) {\r\n                layer.msg(\'");
#nullable restore
#line 181 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZhe"));

#line default
#line hidden
#nullable disable
#nullable restore
#line 181 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                                                                                            Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "YaoFuZhiDeBiao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                return;\r\n            }\r\n            layer.load();\r\n            // 调用复制表的 API\r\n            fetch(`/api/ProjectTable/CopyTables/${sourceProject}/${targetProject}`, {\r\n                method: \'POST\',\r\n                headers: { \'Content-Type\': \'application/json\' },\r\n                body: JSON.stringify(selectedTables)\r\n            })\r\n                .then(response => response.json())\r\n                .then(data => {\r\n                    if (0 == data.code) {\r\n                        //弹出提示消息\r\n                        layer.open({\r\n                            type: 0,\r\n                            title: \'");
#nullable restore
#line 197 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                              Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "TiShiXinXi"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"',
                            content: data.msg,
                            time: 5000,
                            resize: false,
                            end: function() {
                                //重载父级表格
                                top.showCategory();
                                parent.location.reload();

                            }
                        });
                    } else {
                        //弹出提示消息
                        layer.open({
                            type: 0,
                            title: '");
#nullable restore
#line 216 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                              Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "TiShiXinXi"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"',
                            content: data.msg || data.message,
                            time: 5000,
                            resize: false,
                            end: function() {
                                layer.closeAll();
                            }
                        });
                    }
                })
                .catch(() => {
                    layer.closeAll();
                    alert(""");
#nullable restore
#line 232 "E:\WebSite\EasyCode\easycodeAlot\Webs\Pages\Project\ProjectTableCopy.cshtml"
                     Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "CuoWu"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"！！"");
                });
        };
    });
</script>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
