/*
 * Builds the web host with Razor pages and API controllers, JSON that keeps property names as
 * declared, and an HTML encoder that passes every Unicode range. It serves static files from
 * wwwroot and from the stubs folder, then routes requests to controllers and pages. The empty
 * partial Program class makes the entry-point type public so other assemblies can name it.
 */
using Microsoft.AspNetCore.Razor.Hosting;
using Microsoft.Extensions.FileProviders;

// src/Webs/Pages 中已编译为 C# 的页面，按其视图路径注册为 Razor 页面
[assembly: RazorCompiledItem(typeof(Webs.Pages.Pages_About), "mvc.1.0.razor-page", "/Pages/About.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Pages_Agreement), "mvc.1.0.razor-page", "/Pages/Agreement.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_Index), "mvc.1.0.razor-page", "/Pages/Project/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_ProjectAdd), "mvc.1.0.razor-page", "/Pages/Project/ProjectAdd.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_ProjectEdt), "mvc.1.0.razor-page", "/Pages/Project/ProjectEdt.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_ProjectTableList), "mvc.1.0.razor-page", "/Pages/Project/ProjectTableList.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_ProjectTableCopy), "mvc.1.0.razor-page", "/Pages/Project/ProjectTableCopy.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateModel), "mvc.1.0.razor-page", "/Pages/Project/GenerateModel.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateDalSql), "mvc.1.0.razor-page", "/Pages/Project/GenerateDalSql.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateOther), "mvc.1.0.razor-page", "/Pages/Project/GenerateOther.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateProcedure), "mvc.1.0.razor-page", "/Pages/Project/GenerateProcedure.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateTable), "mvc.1.0.razor-page", "/Pages/Project/GenerateTable.cshtml")]
[assembly: RazorCompiledItem(typeof(Webs.Pages.Project.Pages_Project_GenerateTableLog), "mvc.1.0.razor-page", "/Pages/Project/GenerateTableLog.cshtml")]

// Reads configuration and logging from args and the environment; every service must be registered
// before Build.
var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorPages();
// JSON 保留 C# 属性名（视图读取 ProjectNameEn、code、msg 等）
builder.Services.AddControllers().AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null);
// Makes IHttpContextAccessor injectable so services can reach the current request.
builder.Services.AddHttpContextAccessor();
// 视图输出各语言文字本身，不转成字符实体（脚本中的提示文字也要可读）
builder.Services.Configure<Microsoft.Extensions.WebEncoders.WebEncoderOptions>(options => options.TextEncoderSettings = new System.Text.Encodings.Web.TextEncoderSettings(System.Text.Unicode.UnicodeRanges.All));

var app = builder.Build();

// wwwroot is checked first, and a request it cannot serve falls through to the next file provider,
// so a file at the same path under wwwroot wins over one in stubs.
app.UseStaticFiles();
// stubs/ 中 layuiAdmin 模板 index 模块的替代，视图从 /js/layuiadmin/lib/index.js 加载
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, "../../stubs"))),
    RequestPath = "/js/layuiadmin/lib"
});
// Routing comes before the endpoint maps, so controllers and pages are matched against the same
// route table.
app.UseRouting();
app.MapControllers();
app.MapRazorPages();

// Blocks until the host shuts down.
app.Run();

public partial class Program { }
