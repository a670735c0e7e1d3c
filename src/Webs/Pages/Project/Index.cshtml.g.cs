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
#line (1,13)-(2,13) 6 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
using TorveTia.Pages;

#line default
#line hidden
#nullable disable
#nullable restore
#line (2,13)-(3,13) 6 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
using Tools;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Project/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Pages_Project_Index : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    #nullable disable
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<!-- 主体表格 -->\r\n\r\n<table id=\"LAY-app-content-list\" lay-filter=\"LAY-a" +
            "pp-content-list\"></table>\r\n<!-- layui -->\r\n\r\n<script>\r\n    layui.config({\r\n  " +
            "      base: \'/js/layuiadmin/\' //静态资源所在路径\r\n    }).extend({\r\n        i" +
            "ndex: \'lib/index\' //主入口模块\r\n    }).use([\'index\', \'table\', \'laydate\', \'lay" +
            "er\', \'upload\'], function() {\r\n\r\n        var table = layui.table, form = layui.form" +
            ";\r\n        var $ = layui.jquery;\r\n\r\n        //监听头工具栏事件\r\n        table." +
            "on(\'toolbar(LAY-app-content-list)\', function(obj) {\r\n            var checkStatu" +
            "s = table.checkStatus(obj.config.id)\r\n                , data = checkStatus.data; /" +
            "/获取选中的数据\r\n            switch (obj.event) {\r\n                case \'add\':\r\n  " +
            "                  layer.open({\r\n                        type: 2\r\n               " +
            "         , title: \'");
#nullable restore
#line (30,35)-(30,102) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "Tianjia"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\'\r\n                        , content: \'/Project/ProjectAdd\'\r\n             " +
            "           , maxmin: true\r\n                        , area: [\'90%\', \'90%\']\r\n      " +
            "                  , yes: function(index, layero) {\r\n                            /" +
            "/点击确认触发 iframe 内容中的按钮提交\r\n                            var submit = laye" +
            "ro.find(\'iframe\').contents().find(\"#layuiadmin-app-form-submit\");\r\n             " +
            "               submit.click();\r\n                        }\r\n                    " +
            "});\r\n                    break;\r\n                case \'update\':\r\n              " +
            "      if (data.length === 0) {\r\n                        layer.msg(\'");
#nullable restore
#line (45,86)-(45,159) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZheYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                    } else if (data.length > 1) {\r\n                  " +
            "      layer.msg(\'");
#nullable restore
#line (47,39)-(47,122) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZhiNengTongShiBianJiYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                    } else {\r\n                        layer.open({\r\n" +
            "                            id: \'bianji\',\r\n                            type" +
            ": 2,\r\n                            title: \'");
#nullable restore
#line (51,44)-(51,112) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"',
                            content: '/Project/ProjectEdt?ProjectID=' + checkStatus.data[0].ProjectID,
                            anim: 1,
                            shadeClose: true,
                            shade: 0.8,
                            resize: false,
                            area: ['90%', '90%']
                        });

                    }
                    break;
                case 'delete':
                    if (data.length === 0) {
                        layer.msg('");
#nullable restore
#line (65,36)-(65,109) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZheYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("');\r\n                    } else {\r\n                        var listdata = \'" +
            "\';\r\n                        layer.confirm(\'");
#nullable restore
#line (67,40)-(67,115) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QueDingShanChuMe"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"？', function(index) {

                            var indexs = layer.load();
                            checkStatus.data.forEach(function(n, i) {
                                listdata = listdata + n.ProjectID + "","";
                            });

                            //向服务端发送删除指令
                            $.ajax({
                                url: ""/api/Project/Delete"",
                                type: ""post"",
                                data: { ids: listdata },
                                dataType: ""json"",
                                success: function(Data_del) {

                                    if (Data_del.code == 0) {

                                        layer.msg(Data_del.msg);

                                        top.showCategory();
                                        layer.close(indexs);
                                        location.reload();
                                    } else {

                                     ");
            WriteLiteral("   layer.msg(Data_del.msg);\r\n                                        layer.close(indexs);\r\n                                    }\r\n\r\n                                }" +
            "\r\n                            })\r\n                            //table.reload(\'LAY-a" +
            "pp-content-list\');\r\n                            //layer.msg(\'已删除\');\r\n          " +
            "              });\r\n                    }\r\n                    break;\r\n            " +
            "};\r\n        });\r\n\r\n        //文章管理\r\n        table.render({\r\n            ele" +
            "m: \'#LAY-app-content-list\'\r\n            , toolbar: \'#toolbarDemo\' //开启头部工具栏" +
            "，并为其绑定左侧模板\r\n            , defaultToolbar: []\r\n            , url: \'/api/Proj" +
            "ect/Get\' //模拟接口\r\n            , cols: [[\r\n                { type: \'checkbox\', fix" +
            "ed: \'left\', width: 80 }\r\n                ,\r\n                { field: \'ProjectNam" +
            "eEn\', title: \'");
#nullable restore
#line (103,35)-(103,110) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "XiangMuMingCheng"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'center\' },\r\n                { field: \'ProjectNameCn\', title: \'");
#nullable restore
#line (104,52)-(104,134) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "XiangMuMingChengCn"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'center\' },\r\n                { field: \'Sorts\', title: \'");
#nullable restore
#line (105,46)-(105,118) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "PaiXu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'center\' },\r\n                { title: \'");
#nullable restore
#line (106,27)-(106,98) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "CaoZuo"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', width: 340, align: \'center\', fixed: \'right\', toolbar: \'#table-content-lis" +
            "t\' }\r\n            ]]\r\n            , page: false\r\n            , limit: 15000\r\n" +
            "            , text: \'");
#nullable restore
#line (110,24)-(110,101) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "JiaZaiChuXianYiChang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("！\'\r\n            , done: function(res, curr, count) {\r\n            }, text:" +
            " { none: \'");
#nullable restore
#line (112,80)-(112,153) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "WuShuJu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\' }\r\n        });\r\n        //监听工具条\r\n        table.on(\'tool(LAY-app-cont"+
            "ent-list)\', function(obj) {\r\n            var data = obj.data;\r\n            if (o"+
            "bj.event === \'edit\') {\r\n                layer.open({\r\n                    id: \'b"+
            "ianji\',\r\n                    type: 2,\r\n                    title: \'");
#nullable restore
#line (121,32)-(121,100) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"',
                    content: '/Project/ProjectEdt?ProjectID=' + data.ProjectID,
                    anim: 1,
                    shadeClose: true,
                    shade: 0.8,
                    resize: false,
                    area: ['90%', '90%']
                });

            } else if (obj.event === 'del') {
                var listdata = '';
                layer.confirm('");
#nullable restore
#line (140,32)-(140,107) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QueDingShanChuMe"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"？', function(index) {

                    var indexs = layer.load();
                    listdata = data.ProjectID + "","";

                    //向服务端发送删除指令
                    $.ajax({
                        url: ""/api/Project/Delete"",
                        type: ""post"",
                        data: { ids: listdata },
                        dataType: ""json"",
                        success: function(Data_del) {

                            if (Data_del.code == 0) {

                                layer.msg(Data_del.msg);
                                top.showCategory();
                                layer.close(indexs);
                                location.reload();
                            } else {

                                layer.msg(Data_del.msg);
                                layer.close(indexs);
                            }

                        }
                    })
                });
            }
        });

    });

</script>

<scr");
            WriteLiteral("ipt type=\"text/html\" id=\"toolbarDemo\">\r\n    <div class=\"layui-btn-container\"" +
            ">\r\n\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event=\"add\"><i class=\"" +
            "layui-icon layui-icon-add-1\"></i>");
#nullable restore
#line (174,43)-(174,110) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "Tianjia"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event" +
            "=\"update\"><i class=\"layui-icon layui-icon-edit\"></i>");
#nullable restore
#line (176,63)-(176,131) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n      <button  class=\"layui-btn layuiadmin-btn-list\" lay-event=" +
            "\"delete\"><i class=\"layui-icon layui-icon-delete\"></i>");
#nullable restore
#line (178,77)-(178,147) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShanChu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n    </div>\r\n</script>\r\n\r\n<script type=\"text/html\" id=\"table-con" +
            "tent-list\"> \r\n    <a lay-href=\"Project/ProjectTableList?projectNameEn={{encodeURIComponent(d.ProjectNa" +
            "meEn)}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"{{d.ProjectNameEn" +
            "}}{{d.ProjectNameCn}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (183,308)-(183,378) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "GuanliBiao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n\r\n    <a class=\"layui-btn layui-btn-normal layui-btn-xs\" lay-event=\"edit" +
            "\"><i class=\"layui-icon layui-icon-set\"></i>");
#nullable restore
#line (185,94)-(185,162) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a class=\"layui-btn layui-btn-normal layui-btn-xs\" lay-event=\"del\"><i" +
            " class=\"layui-icon layui-icon-tree\"></i>");
#nullable restore
#line (186,88)-(186,156) 78 "E:\TorveTia\TorveTia\Pages\Project\Index.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShanChu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n</script>");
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.IndexModel> Html { get; private set; } = default!;
        #nullable disable
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.IndexModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.IndexModel>)PageContext?.ViewData;
        public TorveTia.Pages.IndexModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
