/*
 * Generates C# source text for a model class describing one table of a saved project, returned as
 * JSON. GenerateModel loads the project's table list from a JSON file under ProjectData, finds the
 * requested table and passes its name and fields to GenerateModelCode. That method writes a
 * namespace and class named after the table, and one auto-property per field. The property type
 * and its initializer come from two parallel mappings, ConvertToCSharpType and
 * ConvertDefaultValue. Labels inside the generated doc comment are translated into the language
 * read from the request's cookie.
 */
using Language;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using static Project.ProjectTableList;
using System.Text;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateController : ControllerBase
    {
        /// <summary>
        /// Used for every translation lookup: each one reads the language cookie from the current
        /// request and lowercases it.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;

        public GenerateController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        // 获取项目 JSON 文件路径
        private string GetFilePath(string projectNameEn)
        {
            // Both paths are made absolute, so ".." segments in projectNameEn collapse before the
            // prefix test. A name that resolves outside ProjectData yields an empty string;
            // File.Exists returns false for that, so the caller answers 404. The appended
            // separator stops a sibling folder such as ProjectDataX from passing.
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, $"{projectNameEn}.json"));
            if (!fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                return string.Empty;
            }
            return fullPath;
        }

        /// <summary>
        /// GET api/Generate/GenerateModel/{projectNameEn}/{tableName}: 404 with a translated
        /// message when the file or table is missing, otherwise 200 with success and modelCode.
        /// </summary>
        [HttpGet("GenerateModel/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateModel(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);
            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao")});
            }

            string jsonData = await System.IO.File.ReadAllTextAsync(filePath);
            // A JSON "null" document deserializes to null; the ?. below turns that into the same
            // 404 as an unknown table.
            var projectTables = System.Text.Json.JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonData);

            // The table name match is exact and case-sensitive, and the first match wins.
            var table = projectTables?.FirstOrDefault(t => t.TableName == tableName);
            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }

            string modelCode = GenerateModelCode(table.TableName, table.Fields);
            return Ok(new { success = true, modelCode });
        }

        /// <summary>
        /// Each field becomes one line, for example a field Name of type varchar(50) gives: public
        /// string Name { get; set; }=""; // plus its description. The table name is used unchanged
        /// both as the namespace and as the class-name prefix, so it must be a valid C# identifier
        /// for the output to compile.
        /// </summary>
        private string GenerateModelCode(string tableName, List<Field> fields)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("using System;");
            builder.AppendLine("using System.ComponentModel.DataAnnotations;"); // 添加必要的命名空间
            builder.AppendLine();
            builder.AppendLine($"namespace {tableName}"); // 使用表名作为命名空间
            builder.AppendLine("{");
            builder.AppendLine("  /// <summary>");
            builder.AppendLine($"  /// {tableName}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "MoXing")}");
            builder.AppendLine($"  /// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShuoMing")}:");
            builder.AppendLine("  /// BY：");
            // The timestamp is taken at generation time, so two calls for the same table produce
            // different text.
            builder.AppendLine($"  /// DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            builder.AppendLine("  /// </summary>");

            builder.AppendLine($"  public class {tableName}Model");
            builder.AppendLine("   {");

            foreach (var field in fields)
            {
                string csharpType = ConvertToCSharpType(field.DataType, field.IsNotNull);
                string DefaultValue = ConvertDefaultValue(field.DataType);
                // The initializer text from ConvertDefaultValue already carries its own semicolon,
                // and it is placed right after the accessor braces. For types with no default it
                // is empty, and the line ends at the closing brace.
                builder.AppendLine($"    public {csharpType} {field.FieldName} {{ get; set; }}{DefaultValue} // {field.Description}");
            }

            builder.AppendLine("   }");
            builder.AppendLine("}");

            return builder.ToString();
        }
        /// <summary>
        /// The substring tests run on the lowered type, so "NVARCHAR(100)", "text" and "ntext" all
        /// map to string, and "decimal(18,2)" also maps to string. Every other type must match a
        /// switch case exactly: "int" gives int, but "date", "numeric" or "int identity" fall to
        /// object.
        /// </summary>
        private string ConvertToCSharpType(string dbType, bool isNotNull)
        {
            // 统一处理类型映射
            string cType;
            string lowerDbType = dbType.ToLower();
            if (lowerDbType.Contains("varchar") || lowerDbType.Contains("nvarchar")|| lowerDbType.Contains("text") || lowerDbType.Contains("ntext"))
            {
                cType = "string";
            }
            else if(lowerDbType.Contains("decimal"))
            {
                cType = "string";
            }
            else
            {
                Console.WriteLine(lowerDbType);
                switch (lowerDbType)
                {
                    case "int":
                        cType= "int";
                        break;
                    case "bigint":
                        cType= "long";
                        break;
                    case "smallint":
                        cType= "short";
                        break;
                    case "tinyint":
                        cType="byte";
                        break;
                    case "bit":
                        cType="bool";
                        break;
                    case "decimal":
                        cType= "string";
                        break;
                    case "float":
                        cType= "float";
                        break;
                    case "double":
                        cType= "double";
                        break;
                    case "datetime":
                        cType= "DateTime";
                        break;
                    default:
                        cType= "object";
                        break;
                }
            }
            return cType;
        }
        /// <summary>
        /// Must stay in step with ConvertToCSharpType. Decimal types map to string there, so their
        /// initializer is the quoted "0". Datetime and unmatched types (object) get no initializer.
        /// </summary>
        private string ConvertDefaultValue(string dbType)
        {
            string cValue;
            string lowerDbType = dbType.ToLower();

            // 根据数据库类型返回相应的默认值
            if (lowerDbType.Contains("varchar") || lowerDbType.Contains("nvarchar") || lowerDbType.Contains("text") || lowerDbType.Contains("ntext"))
            {
                cValue = "=\"\";";  // 字符串类型的默认值为空字符串
            }
            else if (lowerDbType.Contains("decimal"))
            {
                cValue = "=\"0\";";  // 小数类型的默认值为 "0"
            }
            else
            {
                switch (lowerDbType)
                {
                    case "int":
                        cValue = "=0;";  // 整型类型的默认值为 0
                        break;
                    case "bigint":
                        cValue = "=0;";  // 长整型类型的默认值为 0
                        break;
                    case "smallint":
                        cValue = "=0;";  // 短整型类型的默认值为 0
                        break;
                    case "tinyint":
                        cValue = "=0;";  // 小整型类型的默认值为 0
                        break;
                    case "bit":
                        cValue = "=true;";  // 布尔类型的默认值为 true
                        break;
                    case "decimal":
                        cValue = "=0;";  // 小数类型的默认值为 0
                        break;
                    case "float":
                        cValue = "=0;";  // 浮点数类型的默认值为 0
                        break;
                    case "double":
                        cValue = "=0;";  // 双精度类型的默认值为 0
                        break;
                    case "datetime":
                        cValue = "";  // 日期时间类型不设默认值
                        break;
                    default:
                        cValue = "";  // object 类型不设默认值
                        break;
                }
            }

            return cValue;
        }

    }
}
