/*
 * Serves a GET endpoint that turns a stored project description into C# source text for a CRUD
 * controller over one table. GetFilePath maps the project name to a JSON file under ProjectData in
 * the working directory. Generate reads that file, deserializes the table list and picks the
 * requested table. GenerateMethods then wraps the text produced by GenerateAdd, GenerateUpdate,
 * GenerateDelete and GenerateGet, in that order, in a namespace and class. The result comes back
 * as one string in the JSON response, and every translated comment or message embedded in it uses
 * the language read from the caller's cookie at the moment it is looked up.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Tools;

namespace TorveTia.Controllers
{
    /// <summary>
    /// Routed at api/GenerateAPI. Generate is the only action; every other method builds or
    /// classifies part of the output text.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateAPIController : ControllerBase
    {
        /// <summary>
        /// Kept so that each translated string can call LanguageDal.GetCookie with it and read the
        /// current request's language.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;
        /// <summary>
        /// Filled by dependency injection, so IHttpContextAccessor has to be registered in the host
        /// or the controller cannot be created.
        /// </summary>
        public GenerateAPIController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        /// <summary>
        /// Resolves both paths to absolute form before comparing them. For example "demo" becomes
        /// &lt;cwd&gt;/ProjectData/demo.json, while "../other" resolves to a file beside
        /// ProjectData and is rejected.
        /// </summary>
        private string GetFilePath(string projectNameEn)
        {
            // 构建文件路径，这里假设项目配置文件名与项目名相同并且存储在指定目录下
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            // GetFullPath collapses any "." or ".." segments in the name, so the check below sees
            // the real target rather than the raw text.
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, $"{projectNameEn}.json"));
            // The trailing separator is appended so that a sibling folder whose name merely starts
            // with ProjectData, such as ProjectDataOld, does not pass. Ordinal comparison keeps
            // the test exact and independent of culture.
            if (!fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                // A rejected name yields null. File.Exists returns false for null, so the caller
                // answers with the same NotFound response it gives for a missing file.
                return null;
            }
            return fullPath;
        }

        /// <summary>
        /// The route takes the project name and table name as path segments, and both reach
        /// GetFilePath and the table lookup unchanged.
        /// </summary>
        [HttpGet("Generate/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> Generate(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);

            // Covers both a file that does not exist and a null path from GetFilePath. The
            // not-found message is translated into the cookie's language.
            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new
                {
                    success = false,
                    message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao")
                });
            }

            // The whole file is read into memory; it is expected to hold a JSON array of table
            // descriptions.
            string json = await System.IO.File.ReadAllTextAsync(filePath);

            // System.Text.Json matches property names case-sensitively by default, so the JSON
            // keys must match the model's property names exactly.
            List<Project.ProjectTableList.ProjectTableModel> Tables = JsonSerializer.Deserialize<List<Project.ProjectTableList.ProjectTableModel>>(json);

            // The comparison is exact and case-sensitive. If several entries share a name, the
            // first one wins.
            var table = Tables.FirstOrDefault(t => t.TableName == tableName);
            // An unknown table name gets a 404 with its own translated message, which is separate
            // from the missing-file message.
            if (table == null)
            {
                return NotFound(new
                {
                    success = false,
                    message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao")
                });
            }

            // 生成方法
            string methodsCode = GenerateMethods(table, projectNameEn, _httpContextAccessor);
            // The generated source is one string under GetCode next to success = true. A client
            // must copy it into its own project to use it.
            return Ok(new { success = true, GetCode = methodsCode });
        }

        /// <summary>
        /// The accessor parameter hides the field of the same name inside this method. The four
        /// helpers it calls read the field instead, and in the same request both refer to the same
        /// accessor.
        /// </summary>
        private string GenerateMethods(Project.ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            // Builds the file in this order: using directives, then the namespace, the class
            // header with its injected accessor, the four actions, and the closing braces.
            var result = new StringBuilder();
            result.AppendLine("using ApiResponse;");
            result.AppendLine("using Microsoft.AspNetCore.Http;");
            result.AppendLine("using Microsoft.AspNetCore.Mvc;");
            result.AppendLine("using System.Data;");
            result.AppendLine();
            // Spaces are removed from the project name, and the table name gets an "s" suffix.
            // Project "My Shop" with table "Order" gives namespace MyShop.Controllers.Orders and
            // class OrderController.
            result.AppendLine($"namespace {projectNameEn.Replace(" ", "")}.Controllers.{table.TableName}s");
            result.AppendLine("{");

            result.AppendLine("/// <summary>");
            result.AppendLine($"/// Project: {projectNameEn}");
            result.AppendLine($"/// Description:{table.TableName} API");
            result.AppendLine($"/// Author：");
            // The timestamp is taken at generation time, so two requests for the same table never
            // produce identical text.
            result.AppendLine($"/// DateTime:{DateTime.Now}");
            result.AppendLine("/// </summary>");
            result.AppendLine();
            result.AppendLine("[Route(\"api/[controller]\")]");
            result.AppendLine($"public class {table.TableName}Controller : ControllerBase");
            result.AppendLine("{");
            // The embedded comment is translated into the caller's language when the code is
            // generated; it does not change later.
            result.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuRuYiLaiIP")}");
            result.AppendLine("private readonly IHttpContextAccessor _httpContextAccessor;");
            result.AppendLine($"public {table.TableName}Controller(IHttpContextAccessor httpContextAccessor)");
            result.AppendLine("{");
            result.AppendLine("_httpContextAccessor = httpContextAccessor;");
            result.AppendLine("}");
            // Each helper gets the table name and the full field list. Their output is appended in
            // the order Add, Update, Delete, Get.
            string add = GenerateAdd(table.TableName, table.Fields);
            string update = GenerateUpdate(table.TableName, table.Fields);
            string delete = GenerateDelete(table.TableName, table.Fields);
            string get = GenerateGet(table.TableName, table.Fields);
            result.AppendLine(add);
            result.AppendLine(update);
            result.AppendLine(delete);
            result.AppendLine(get);
            result.AppendLine("}");
            result.AppendLine();
            result.AppendLine("}");
            return result.ToString();
        }

        /// <summary>
        /// Emits a POST Add action whose form parameters mirror every field in list order. The
        /// action checks the inputs, checks the caller's role, fills a {table}Model and calls
        /// {table}Dal.Add.
        /// </summary>
        private string GenerateAdd(string tableName, List<Project.ProjectTableList.Field> fields)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"// POST: api/{tableName}/Add");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "POSTTianJiaZhuShi")}");
            sb.AppendLine("[HttpPost(\"Add\")]");
            sb.AppendLine($"public ActionResult<ApiResponse<int>> Add(");
            // The counter only marks the first field: it is written without a leading comma and
            // every later one gets ",", which keeps the parameter list valid.
            int i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    // A field becomes an int parameter when its mapped type contains "Int". That
                    // includes "BigInt", so a bigint column is also declared as int; every other
                    // type, datetime included, arrives as a string.
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"[FromForm] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($"[FromForm] string {field.FieldName} ");
                    }
                }
                else
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($",[FromForm] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($",[FromForm] string {field.FieldName} ");
                    }
                }
                i++;
            }
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JianChaCanShuWeiKong")}");
            // Builds a single OR condition from every field. For fields Id int, Name varchar and
            // CreatedAt datetime the emitted test reads "Id<0 ||string.IsNullOrWhiteSpace(Name)
            // ||!DateTime.TryParse(CreatedAt, out _)", and any true term makes the generated
            // action return 400.
            sb.AppendLine($"if (");
            i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"{field.FieldName}<0 ");
                    }
                    else if (GetSqlDbType(field.DataType).Contains("DateTime"))
                    {
                        // Datetime fields are strings in the signature, so their check is that the
                        // text parses as a DateTime, not that it is non-blank.
                        sb.AppendLine($"!DateTime.TryParse({field.FieldName}, out _) ");
                    }
                    else
                    {
                        sb.AppendLine($"string.IsNullOrWhiteSpace({field.FieldName}) ");
                    }
                }
                else
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"||{field.FieldName}<0 ");
                    }
                    else if (GetSqlDbType(field.DataType).Contains("DateTime"))
                    {
                        sb.AppendLine($"||!DateTime.TryParse({field.FieldName}, out _) ");
                    }
                    else
                    {
                        sb.AppendLine($"||string.IsNullOrWhiteSpace({field.FieldName}) ");
                    }
                }
                i++;
            }
            // An empty field list would leave "if ()" in the output. The loops assume the table
            // has at least one field.
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"return BadRequest(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 400, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChuanRuCanShuCuoWu")}\",count = 0,data = 0");
            sb.AppendLine(" });");
            sb.AppendLine("}");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HouDuanCanshuWeiKong")}");
            // Emits, for each text field (neither Int nor DateTime), a block that replaces a blank
            // value with "".
            foreach (var field in fields)
            {
                if (!GetSqlDbType(field.DataType).Contains("Int") && !GetSqlDbType(field.DataType).Contains("DateTime"))
                {
                    sb.AppendLine($"//{field.FieldName}{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiaoYan")}");
                    sb.AppendLine($"if(string.IsNullOrWhiteSpace({field.FieldName}))");
                    sb.AppendLine("{ ");
                    sb.AppendLine($"{field.FieldName}=\"\" ;");
                    sb.AppendLine("}");
                }
            }
            // In the generated action, the login check runs only after the parameters pass
            // validation. Bad input therefore gets 400 before any role lookup.
            sb.AppendLine($"Admin.AdminLoginModel AdminModel = new Admin.AdminLoginModel();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanDengluZhuangTai")}");
            sb.AppendLine($" AdminModel = Admin.AdminDal.GetAdminCheckLogin(_httpContextAccessor);");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanShiFouYouQuanXian")}");
            // The generated permission test searches the admin's Roles string for the token "|1|".
            // If it is absent, the action returns HTTP 200 with code 404 in the body rather than
            // an HTTP error status.
            sb.AppendLine("if (AdminModel.Roles.IndexOf(\"|1|\") < 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WuQuanXian")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");

            // The model type is expected as {table}.{table}Model, meaning a class named after the
            // table inside a namespace of the same name. The DAL below follows the same pattern.
            sb.AppendLine($"var Model = new {tableName}.{tableName}Model");
            sb.AppendLine("{");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShuJuMoXingFuZhi")}");
            foreach (var field in fields)
            {
                // CreateUserID is always taken from the logged-in admin's AdminID. Any value
                // posted in the form for that field is ignored.
                if (field.FieldName == "CreateUserID")
                {
                    sb.AppendLine("CreateUserID = AdminModel.AdminID,");
                }
                else if (field.DataType == "datetime")
                {
                    // This test compares the raw DataType case-sensitively, unlike GetSqlDbType,
                    // which lowercases first. Only fields stored exactly as "datetime" are wrapped
                    // in DateTime.Parse; any other spelling is assigned as the string.
                    sb.AppendLine($"{field.FieldName}=DateTime.Parse({field.FieldName}),// {field.Description} ");

                }
                else
                {
                    sb.AppendLine($"{field.FieldName}={field.FieldName},// {field.Description} ");
                }
            }
            sb.AppendLine("};");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShiLiHuaDuiXiang")}");
            sb.AppendLine($"{tableName}.{tableName}Dal Dal = new {tableName}.{tableName}Dal();");
            // The generated code treats the return of Dal.Add as the new row's ID: a positive
            // value is a success and is returned as data with count 1. Zero or less gives code
            // 404.
            sb.AppendLine("int ID = Dal.Add(Model);");
            sb.AppendLine("if (ID > 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 0, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "TianJiaChengGong")}\", count = 1, data = ID");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            sb.AppendLine(" return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "TianJiaShiBai")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine();
            return sb.ToString();
        }
        /// <summary>
        /// Emits a POST Update action built the same way as Add: the same parameter list,
        /// validation, blank normalization and role check. Update additionally overwrites
        /// UpdateUserID and calls Dal.Update.
        /// </summary>
        private string GenerateUpdate(string tableName, List<Project.ProjectTableList.Field> fields)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"// POST: api/{tableName}/Update");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "POSTXiuGaiZhuShi")}");
            sb.AppendLine("[HttpPost(\"Update\")]");
            sb.AppendLine("public ActionResult<ApiResponse<int>> Update(");
            // Same comma rule as in GenerateAdd: only the first parameter lacks a leading comma.
            int i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"[FromForm] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($"[FromForm] string {field.FieldName} ");
                    }
                }
                else
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($",[FromForm] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($",[FromForm] string {field.FieldName} ");
                    }
                }
                i++;
            }
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JianChaCanShuWeiKong")}");
            // Produces the same OR chain as Add, so a key field of Int type must be zero or more
            // to pass.
            sb.AppendLine("if (");
            i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"{field.FieldName}<0 ");
                    }
                    else if (GetSqlDbType(field.DataType).Contains("DateTime"))
                    {
                        sb.AppendLine($"!DateTime.TryParse({field.FieldName}, out _) ");
                    }
                    else
                    {
                        sb.AppendLine($"string.IsNullOrWhiteSpace({field.FieldName}) ");
                    }
                }
                else
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"||{field.FieldName}<0 ");
                    }
                    else if (GetSqlDbType(field.DataType).Contains("DateTime"))
                    {
                        sb.AppendLine($"||!DateTime.TryParse({field.FieldName}, out _) ");

                    }
                    else
                    {
                        sb.AppendLine($"||string.IsNullOrWhiteSpace({field.FieldName}) ");
                    }
                }
                i++;
            }
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"return BadRequest(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 400, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChuanRuCanShuCuoWu")}\",count = 0,data = 0");
            sb.AppendLine(" });");
            sb.AppendLine("}");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HouDuanCanshuWeiKong")}");
            foreach (var field in fields)
            {
                if (!GetSqlDbType(field.DataType).Contains("Int") && !GetSqlDbType(field.DataType).Contains("DateTime"))
                {
                    sb.AppendLine($"//{field.FieldName}{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiaoYan")}");
                    sb.AppendLine($"if(string.IsNullOrWhiteSpace({field.FieldName}))");
                    sb.AppendLine("{ ");
                    sb.AppendLine($"{field.FieldName}=\"\" ;");
                    sb.AppendLine("}");
                }
            }
            sb.AppendLine($"Admin.AdminLoginModel AdminModel = new Admin.AdminLoginModel();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanDengluZhuangTai")}");
            sb.AppendLine($" AdminModel = Admin.AdminDal.GetAdminCheckLogin(_httpContextAccessor);");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanShiFouYouQuanXian")}");
            sb.AppendLine("if (AdminModel.Roles.IndexOf(\"|1|\") < 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WuQuanXian")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            sb.AppendLine($"var Model = new {tableName}.{tableName}Model");
            sb.AppendLine("{");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShuJuMoXingFuZhi")}");
            foreach (var field in fields)
            {
                // Both audit fields are set from the logged-in admin, so form values for
                // CreateUserID and UpdateUserID never reach the model.
                if (field.FieldName == "CreateUserID")
                {
                    sb.AppendLine("CreateUserID = AdminModel.AdminID,");
                }
                else if (field.FieldName == "UpdateUserID")
                {
                    sb.AppendLine("UpdateUserID = AdminModel.AdminID,");
                }
                else if (field.DataType == "datetime")
                {
                    sb.AppendLine($"{field.FieldName}=DateTime.Parse({field.FieldName}),// {field.Description} ");

                }
                else
                {
                    sb.AppendLine($"{field.FieldName}={field.FieldName},// {field.Description} ");
                }
            }
            sb.AppendLine("};");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShiLiHuaDuiXiang")}");
            sb.AppendLine($"{tableName}.{tableName}Dal Dal = new {tableName}.{tableName}Dal();");
            // The generated code treats a positive value returned by Dal.Update as success and
            // reports that value as both count and data.
            sb.AppendLine("int ID = Dal.Update(Model);");
            sb.AppendLine("if (ID > 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 0, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXingChengGong")}\", count = ID, data = ID");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            sb.AppendLine(" return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXingShiBai")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine();
            return sb.ToString();
        }
        /// <summary>
        /// Emits a POST Delete action that takes a single form parameter: the first field's name
        /// with "s" appended, carrying a comma-separated list of ids.
        /// </summary>
        private string GenerateDelete(string tableName, List<Project.ProjectTableList.Field> fields)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"// POST: api/{tableName}/Delete");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "POSTShanChuZhuShi")}");
            sb.AppendLine("[HttpPost(\"Delete\")]");
            sb.AppendLine($"public ActionResult<ApiResponse<int>> Delete(");
            // Both branches emit the same string parameter and break on the first field, so only
            // that field's name is used. The counter is never incremented, and with no fields
            // idsParameter stays empty.
            int i = 0;
            string idsParameter = "";
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"[FromForm] string {field.FieldName}s ");
                        idsParameter = field.FieldName + "s";
                        break;
                    }
                    else
                    {
                        sb.AppendLine($"[FromForm] string {field.FieldName}s ");
                        idsParameter = field.FieldName + "s";
                        break;
                    }

                }
                i++;

            }

            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JianChaCanShuWeiKong")}");
            sb.AppendLine($"if (");
            // The only input check is that the id list is not blank. Individual ids are filtered
            // later rather than rejected.
            sb.AppendLine($"string.IsNullOrWhiteSpace({idsParameter}) ");

            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"return BadRequest(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 400, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChuanRuCanShuCuoWu")}\",count = 0,data = 0");
            sb.AppendLine(" });");
            sb.AppendLine("}");
            sb.AppendLine($"Admin.AdminLoginModel AdminModel = new Admin.AdminLoginModel();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanDengluZhuangTai")}");
            sb.AppendLine($" AdminModel = Admin.AdminDal.GetAdminCheckLogin(_httpContextAccessor);");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanShiFouYouQuanXian")}");
            sb.AppendLine("if (AdminModel.Roles.IndexOf(\"|1|\") < 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WuQuanXian")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            // The admin's ID is passed to every Dal.Delete call along with each row id.
            sb.AppendLine("int UpdateUserID = AdminModel.AdminID;");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShiLiHuaDuiXiang")}");
            sb.AppendLine($"{tableName}.{tableName}Dal Dal = new {tableName}.{tableName}Dal();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DouHaoZhiFuZhuanLieBiao")}");
            // Entries that do not parse as integers after trimming are dropped. For "3, x,5" the
            // list becomes [3, 5], and if nothing parses the loop never runs and the action
            // reports failure.
            sb.AppendLine($"var idList = {idsParameter}.Split(',').Where(id => int.TryParse(id.Trim(), out _)).Select(id => int.Parse(id.Trim())).ToList();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChuShiHuaBianLiang")}");
            sb.AppendLine(" var removedIds = new List<int>();");
            sb.AppendLine(" int ID = 0;");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BianLiBingShanChu")}");
            sb.AppendLine("foreach (var id in idList)");
            sb.AppendLine("{");
            // ID adds up the rows each call removed. The response below is decided by that sum
            // and returns it as count and data.
            sb.AppendLine("ID += Dal.Delete(id, UpdateUserID);");

            sb.AppendLine("}");
            // The generated code reports success if any call returned a positive count, even if
            // other ids removed nothing.
            sb.AppendLine("if (ID > 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 0, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShanChuChengGong")}\", count =ID, data = ID");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            sb.AppendLine(" return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShanChuShiBai")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine();
            return sb.ToString();
        }
        /// <summary>
        /// Emits a paged GET action. Its parameters are fixed (Title, Page, PageSize) and do not
        /// depend on the table's fields, which are not used here.
        /// </summary>
        private string GenerateGet(string tableName, List<Project.ProjectTableList.Field> fields)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"// Get: api/{tableName}/Get");
            sb.AppendLine($"//{ TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GetHuoQuFenYeShuJu")}");
            sb.AppendLine("[HttpGet(\"Get\")]");
            sb.AppendLine($"public ActionResult<ApiResponse<int>> Get(");
            // Title is optional. Page and PageSize bind as ints, so if either is missing from the
            // query it binds as 0 and the request fails the check below.
            sb.AppendLine("[FromQuery] string? Title, [FromQuery] int Page, [FromQuery] int PageSize ");
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($" //{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "RuGuoWeiKongFuZhiKong")} ");
            // A missing or empty Title becomes "", and the generated code passes that on to both
            // Dal.Get and Dal.GetCount.
            sb.AppendLine("if (string.IsNullOrEmpty(Title))");
            sb.AppendLine("{");
            sb.AppendLine($"Title = \"\"; //{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BuChuanDiBuSaiXuan")}");
            sb.AppendLine("}");
            sb.AppendLine($" // {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "FenYeCanShuShiFouYouXiao")}");
            sb.AppendLine($"if (");
            // Both values must be positive. Page 0 or a PageSize of 0 or less returns 400 before
            // any login check.
            sb.AppendLine("Page <= 0 || PageSize <= 0");
            sb.AppendLine(")");
            sb.AppendLine("{");
            sb.AppendLine($"return BadRequest(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 400, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChuanRuCanShuCuoWu")}\",count = 0,data = 0");
            sb.AppendLine(" });");
            sb.AppendLine("}");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JiSuanKaiShiTiaoShu")} ");
            // StartRecord is the 1-based position of the first row on the page. Page 3 with
            // PageSize 10 gives (3-1)*10+1 = 21.
            sb.AppendLine(" int StartRecord = (Page - 1) * PageSize + 1;");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JiSuanMeiYeTiaoShu")} ");
            // EndRecord holds the page size itself, not a last row number. For the example above,
            // Dal.Get receives (Title, 21, 10).
            sb.AppendLine("int EndRecord = PageSize;");
            sb.AppendLine($"Admin.AdminLoginModel AdminModel = new Admin.AdminLoginModel();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanDengluZhuangTai")}");
            sb.AppendLine($" AdminModel = Admin.AdminDal.GetAdminCheckLogin(_httpContextAccessor);");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "PanDuanShiFouYouQuanXian")}");
            sb.AppendLine("if (AdminModel.Roles.IndexOf(\"|1|\") < 0)");
            sb.AppendLine("{");
            sb.AppendLine($"return Ok(new ApiResponse<int>");
            sb.AppendLine("{");
            sb.AppendLine($"code = 404, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WuQuanXian")}\", count = 0, data = 0");
            sb.AppendLine(" });  ");
            sb.AppendLine("}");
            sb.AppendLine("else");
            sb.AppendLine("{");
            // UpdateUserID is declared in the generated Get action, but the emitted lines below
            // never read it.
            sb.AppendLine("int UpdateUserID = AdminModel.AdminID;");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShiLiHuaDuiXiang")}");
            sb.AppendLine($"{tableName}.{tableName}Dal Dal = new {tableName}.{tableName}Dal();");
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GetFangFa")}");
            // The rows come back as a DataTable and are mapped to {table}Model objects by
            // Tools.DataTableToList.
            sb.AppendLine($"DataTable Datas = Dal.Get(Title, StartRecord, EndRecord);");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DataTableToListZhuanHuan")}");
            sb.AppendLine($"  List<{tableName}.{tableName}Model> List = Tools.DataTableToList.DatatableToList<{tableName}.{tableName}Model>(Datas);");
            // A separate count query supplies the total number of matches, so the client gets the
            // full total alongside a single page of rows.
            sb.AppendLine($" DataTable Data = Dal.GetCount(Title);");
            // The generated code reads a column named Num from the first row. The count query must
            // return at least one row with that column, or the action throws.
            sb.AppendLine($"int Number = Int32.Parse(Data.Rows[0][\"Num\"].ToString()!);");
            sb.AppendLine($"// {TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "FanHuiFenYeShuJu")}");
            // This response carries the model list as data and the total as count. The declared
            // return type ApiResponse<int> does not match this payload type.
            sb.AppendLine($"return Ok(new ApiResponse<IEnumerable<{tableName}.{tableName}Model>> ");
            sb.AppendLine("{");
            sb.AppendLine($"code = 0, msg = \"{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChengGong")}\", count = Number, data = List");
            sb.AppendLine(" });  ");
            sb.AppendLine(" }");
            sb.AppendLine(" }");
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Lowercases the stored type name. int maps to "Int", bigint to "BigInt", datetime to
        /// "DateTime", and varchar, nvarchar and every other name map to "NVarChar". Callers only
        /// test Contains on the result: Int, DateTime or neither.
        /// </summary>
        static string GetSqlDbType(string dataType)
        {
            // The lowercasing makes the match case-insensitive. A null DataType throws here,
            // before any case is tested.
            switch (dataType.ToLower())
            {
                case "int":
                    return "Int";
                case "bigint":
                    return "BigInt";
                case "nvarchar":
                    return "NVarChar";
                case "varchar":
                    return "NVarChar";
                case "datetime":
                    return "DateTime";

                // Any unlisted type, such as decimal or bit, falls through to "NVarChar". Callers
                // then treat it as a string parameter with a non-blank check.
                default:
                    return "NVarChar";
            }
        }

    }
}
