#pragma warning disable 1591

namespace Webs.Pages.Project
{
    #line hidden
    #nullable restore
    using System;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable disable

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Project/ProjectTableList.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_Project_ProjectTableList : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<!-- 主体表格 -->\r\n\r\n<table id=\"LAY-app-content-list\" lay-filter=\"LAY-app-content-list\"></table>\r\n<!-- layui -->\r\n\r\n<script>\r\n    layui.config({\r\n        base: \'/js/layuiadmin/\' //静态资源所在路径\r\n    }).extend({\r\n        index: \'lib/index\' //主入口模块\r\n    }).use([\'index\', \'table\', \'laydate\', \'layer\', \'upload\'], function() {\r\n\r\n        var table = layui.table, form = layui.form;\r\n        var $ = layui.jquery;\r\n\r\n        //监听头工具栏事件\r\n        table.on(\'toolbar(LAY-app-content-list)\', function(obj) {\r\n            var checkStatus = table.checkStatus(obj.config.id)\r\n                , data = checkStatus.data; //获取选中的数据\r\n            switch (obj.event) {\r\n                case \'Copy\':\r\n                    layer.open({\r\n                        type: 2\r\n                        , title: \'");
#nullable restore
#line (51, 33) - (51, 107) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "CongQiTaXiangMu"));
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "FuZhiBiao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\'\r\n                        , content: \'/Project/ProjectTableCopy?projectNameEn=");
#nullable restore
#line (52, 77) - (52, 111) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                            Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\'\r\n                        , maxmin: true\r\n                        , area: [\'90%\', \'90%\']\r\n                        , yes: function(index, layero) {\r\n                            //点击确认触发 iframe 内容中的按钮提交\r\n                            var submit = layero.find(\'iframe\').contents().find(\"#layuiadmin-app-form-submit\");\r\n                            submit.click();\r\n                        }\r\n                    });\r\n                    break;\r\n                case \'Backup\':\r\n                    //向服务端发送备份指令\r\n                    $.ajax({\r\n                        url: \"/api/ProjectTable/BackupTable/");
#nullable restore
#line (67, 58) - (67, 92) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                          Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\",\r\n                        type: \"post\",\r\n                        data: {},\r\n                        dataType: \"json\",\r\n                        success: function(Data_del) {\r\n\r\n                            if (Data_del.code == 0) {\r\n\r\n                                layer.closeAll();\r\n                                layer.msg(Data_del.msg);\r\n\r\n                                setTimeout(function() { location.reload(); }, 1000);\r\n                                \r\n                            } else {\r\n\r\n                                layer.closeAll();\r\n                                layer.msg(Data_del.msg);\r\n                            }\r\n\r\n                        }\r\n                    })\r\n                    break;\r\n                case \'add\':\r\n                    layer.open({\r\n                        type: 2\r\n                        , title: \'");
#nullable restore
#line (94, 33) - (94, 88) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "Tianjia"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\'\r\n                        , content: \'/Project/ProjectTableAdd?projectNameEn=");
#nullable restore
#line (95, 77) - (95, 111) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                            Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\'\r\n                        , maxmin: true\r\n                        , area: [\'90%\', \'90%\']\r\n                        , yes: function(index, layero) {\r\n                            //点击确认触发 iframe 内容中的按钮提交\r\n                            var submit = layero.find(\'iframe\').contents().find(\"#layuiadmin-app-form-submit\");\r\n                            submit.click();\r\n                        }\r\n                    });\r\n                    break;\r\n                case \'update\':\r\n                    if (data.length === 0) {\r\n                        layer.msg(\'");
#nullable restore
#line (109, 33) - (109, 110) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZheYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                    } else if (data.length > 1) {\r\n                        layer.msg(\'");
#nullable restore
#line (111, 36) - (111, 120) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
              Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ZhiNengTongShiBianJiYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                    } else {\r\n                        layer.open({\r\n                            id: \'bianji\',\r\n                            type: 2,\r\n                            title: \'");
#nullable restore
#line (115, 38) - (115, 106) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
              Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n                            content: \'/Project/ProjectTableEdt?projectNameEn=");
#nullable restore
#line (116, 81) - (116, 115) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableID=\' + checkStatus.data[0].TableID,\r\n                            anim: 1,\r\n                            shadeClose: true,\r\n                            shade: 0.8,\r\n                            resize: false,\r\n                            area: [\'90%\', \'90%\']\r\n                        });\r\n\r\n                    }\r\n                    break;\r\n                case \'delete\':\r\n                    if (data.length === 0) {\r\n                        layer.msg(\'");
#nullable restore
#line (132, 33) - (132, 110) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QingXuanZheYiHang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\');\r\n                    } else {\r\n                        var listdata = \'\';\r\n                        layer.confirm(\'");
#nullable restore
#line (135, 40) - (135, 117) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QueDingShanChuMe"));

#line default
#line hidden
#nullable disable
            WriteLiteral("？\', function(index) {\r\n\r\n                            var indexs = layer.load();\r\n                            checkStatus.data.forEach(function(n, i) {\r\n                                listdata = listdata + n.TableID + \",\";\r\n                            });\r\n\r\n                            //向服务端发送删除指令\r\n                            $.ajax({\r\n                                url: \"/api/ProjectTable/Delete\",\r\n                                type: \"post\",\r\n                                data: { ids: listdata, projectNameEn: \"");
#nullable restore
#line (146, 101) - (146, 135) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                    Write(Html.Raw(JavaScriptEncoder.Default.Encode(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\" },\r\n                                dataType: \"json\",\r\n                                success: function(Data_del) {\r\n\r\n                                    if (Data_del.code == 0) {\r\n\r\n                                        layer.closeAll();\r\n                                        layer.msg(Data_del.msg);\r\n                                        location.reload();\r\n                                    } else {\r\n\r\n                                        layer.closeAll();\r\n                                        layer.msg(Data_del.msg);\r\n                                    }\r\n\r\n                                }\r\n                            })\r\n                            //table.reload(\'LAY-app-content-list\');\r\n                            //layer.msg(\'已删除\');\r\n                        });\r\n                    }\r\n                    break;\r\n            };\r\n        });\r\n\r\n        //文章管理\r\n        table.render({\r\n            elem: \'#LAY-app-content-list\'\r\n            , toolbar: \'#toolbarDemo\' //开启头部工具栏，并为其绑定左侧模板\r\n");
            WriteLiteral("            , defaultToolbar: []\r\n            , url: \'/api/ProjectTable/GetAllTables/");
#nullable restore
#line (178, 51) - (178, 85) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                       Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\' //模拟接口\r\n            , cols: [[\r\n                { type: \'checkbox\', fixed: \'left\', width: 80 }\r\n                ,\r\n                { field: \'TableName\', title: \'");
#nullable restore
#line (181, 49) - (181, 128) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BiaoMingCheng"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'left\', width: 210 },\r\n                { field: \'Remarks\', title: \'");
#nullable restore
#line (182, 43) - (182, 116) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShuoMing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'center\' },\r\n                { field: \'SortOrder\', title: \'");
#nullable restore
#line (183, 48) - (183, 116) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "paixu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', align: \'center\', width: 100 },\r\n                { title: \'");
#nullable restore
#line (184, 28) - (184, 106) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
       Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "CaoZuo"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\', width: 1080, align: \'center\', fixed: \'right\', toolbar: \'#table-content-list\' }\r\n            ]]\r\n            , page: false\r\n            , limit: 15000\r\n            , text: \'");
#nullable restore
#line (187, 31) - (187, 112) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
             Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "JiaZaiChuXianYiChang"));

#line default
#line hidden
#nullable disable
            WriteLiteral("！\'\r\n            , done: function(res, curr, count) {\r\n            }, text: { none: \'");
#nullable restore
#line (189, 34) - (189, 105) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
    Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "WuShuJu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\' }\r\n        });\r\n        //监听工具条\r\n        table.on(\'tool(LAY-app-content-list)\', function(obj) {\r\n            var data = obj.data;\r\n            if (obj.event === \'edit\') {\r\n                layer.open({\r\n                    id: \'bianji\',\r\n                    type: 2,\r\n                    title: \'");
#nullable restore
#line (197, 34) - (197, 102) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n                    content: \'/Project/ProjectTableEdt?projectNameEn=");
#nullable restore
#line (198, 73) - (198, 107) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                        Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableID=\' + data.TableID,\r\n                    anim: 1,\r\n                    shadeClose: true,\r\n                    shade: 0.8,\r\n                    resize: false,\r\n                    area: [\'90%\', \'90%\']\r\n                });\r\n\r\n            } else if (obj.event === \'del\') {\r\n                var listdata = \'\';\r\n                layer.confirm(\'");
#nullable restore
#line (209, 32) - (209, 109) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
           Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "QueDingShanChuMe"));

#line default
#line hidden
#nullable disable
            WriteLiteral("？\', function(index) {\r\n\r\n                    var indexs = layer.load();\r\n\r\n                    var ids = data.TableID + \",\";\r\n\r\n                    //向服务端发送删除指令\r\n                    $.ajax({\r\n                        url: \"/api/ProjectTable/Delete\",\r\n                        type: \"post\",\r\n                        data: { ids: ids, projectNameEn: \"");
#nullable restore
#line (218, 57) - (218, 91) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                  Write(Html.Raw(JavaScriptEncoder.Default.Encode(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("\" },\r\n                        dataType: \"json\",\r\n                        success: function(Data_del) {\r\n\r\n                            if (Data_del.code == 0) {\r\n\r\n                                layer.closeAll();\r\n                                layer.msg(Data_del.msg);\r\n                                location.reload();\r\n                            } else {\r\n\r\n                                layer.closeAll();\r\n                                layer.msg(Data_del.msg);\r\n                            }\r\n\r\n                        }\r\n                    })\r\n                });\r\n            }\r\n        });\r\n\r\n    });\r\n\r\n</script>\r\n\r\n<script type=\"text/html\" id=\"toolbarDemo\">\r\n    <div class=\"layui-btn-container\">\r\n\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event=\"add\"><i class=\"layui-icon layui-icon-add-1\"></i>");
#nullable restore
#line (250, 125) - (250, 181) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "Tianjia"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event=\"update\"><i class=\"layui-icon layui-icon-edit\"></i>");
#nullable restore
#line (252, 130) - (252, 200) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n      <button  class=\"layui-btn layuiadmin-btn-list\" lay-event=\"delete\"><i class=\"layui-icon layui-icon-delete\"></i>");
#nullable restore
#line (254, 128) - (254, 199) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShanChu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event=\"Copy\"><i class=\"layui-icon layui-icon-template-1\"></i>");
#nullable restore
#line (255, 127) - (255, 203) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "CongQiTaXiangMu"));

#line default
#line hidden
#nullable disable
#nullable restore
#line (255, 204) - (255, 275) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                       Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "FuZhiBiao"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n      <button class=\"layui-btn layuiadmin-btn-list \" lay-event=\"Backup\"><i class=\"layui-icon layui-icon-template\"></i>");
#nullable restore
#line (256, 128) - (256, 206) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BeiFenXiangMu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</button>\r\n\r\n    </div>\r\n</script>\r\n\r\n<script type=\"text/html\" id=\"table-content-list\">\r\n\r\n    <a lay-href=\"Project/GenerateControllers?projectNameEn=");
#nullable restore
#line (262, 113) - (262, 147) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (262, 220) - (262, 255) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (262, 298) - (262, 365) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengApi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/GenerateOther?projectNameEn=");
#nullable restore
#line (263, 109) - (263, 143) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                               Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (263, 216) - (263, 251) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (263, 294) - (263, 359) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengQiTa"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/GenerateDalSql?projectNameEn=");
#nullable restore
#line (264, 112) - (264, 146) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (264, 219) - (264, 254) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (264, 297) - (264, 366) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                    Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengDalSql"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/GenerateDalPro?projectNameEn=");
#nullable restore
#line (265, 112) - (265, 146) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (265, 219) - (265, 254) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (265, 297) - (265, 364) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengDal"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/GenerateModel?projectNameEn=");
#nullable restore
#line (266, 109) - (266, 143) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                               Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (266, 216) - (266, 251) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (266, 294) - (266, 364) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                   Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengModel"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n     <a lay-href=\"Project/GenerateProcedure?projectNameEn=");
#nullable restore
#line (267, 116) - (267, 150) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                  Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (267, 223) - (267, 258) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (267, 301) - (267, 373) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                     Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengCunChu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n\r\n    <a lay-href=\"Project/GenerateTableLog?projectNameEn=");
#nullable restore
#line (269, 117) - (269, 151) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                 Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (269, 224) - (269, 259) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (269, 302) - (269, 375) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                      Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "RiZhiBiaoJieGou"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/GenerateTable?projectNameEn=");
#nullable restore
#line (270, 109) - (270, 143) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                               Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableName={{d.TableName}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (270, 216) - (270, 251) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-theme\"></i>");
#nullable restore
#line (270, 294) - (270, 367) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                 Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShengChengBiaoJieGou"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n    <a lay-href=\"Project/ProjectTableView?projectNameEn=");
#nullable restore
#line (271, 113) - (271, 147) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                    Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableID={{d.TableID}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (271, 214) - (271, 249) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-read\"></i>");
#nullable restore
#line (271, 292) - (271, 362) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                  Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ChaKan"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n\r\n    <a lay-href=\"Project/ProjectTableEdt?projectNameEn=");
#nullable restore
#line (273, 116) - (273, 150) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                 Write(Html.Raw(Uri.EscapeDataString(Model.projectNameEn ?? string.Empty)));

#line default
#line hidden
#nullable disable
            WriteLiteral("&TableID={{d.TableID}}\" class=\"layui-btn layui-btn-normal layui-btn-xs\"  lay-text=\"");
#nullable restore
#line (273, 217) - (273, 252) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                               Write(Model.projectNameEn);

#line default
#line hidden
#nullable disable
            WriteLiteral("{{d.TableName}}\"><i class=\"layui-icon layui-icon-read\"></i>");
#nullable restore
#line (273, 295) - (273, 359) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
                                                                                                                Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "BianJi"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n  \r\n    <a class=\"layui-btn layui-btn-normal layui-btn-xs\" lay-event=\"del\"><i class=\"layui-icon layui-icon-tree\"></i>");
#nullable restore
#line (275, 119) - (275, 188) "E:\TorveTia\Webs\Pages\Project/ProjectTableList.cshtml"
Write(Tools.TranslationService.GetTranslation(Model.LanguageKey.ToLower(), "ShanChu"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n</script>");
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TorveTia.Pages.ProjectTableListModel> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectTableListModel> ViewData
        {
            get => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<TorveTia.Pages.ProjectTableListModel>)PageContext?.ViewData;
        }
        public TorveTia.Pages.ProjectTableListModel Model
        {
            get => ViewData.Model;
        }
    }
}
#pragma warning restore 1591
