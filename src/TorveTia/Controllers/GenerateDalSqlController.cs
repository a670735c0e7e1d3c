/*
 * Serves a GET endpoint that turns one table description, stored as JSON under the ProjectData
 * folder, into C# source text for a data-access class, and returns that text in a JSON body.
 * GenerateDal resolves and confines the file path through GetFilePath, loads the table list, picks
 * the table by name and requires a key field before calling GenerateDalMethods. That method joins
 * the output of six private generators. The generators rely on GetSqlDbType, GetFieldLength and
 * GenerateFieldAssignment to turn each field's DataType text into SqlDbType names, parameter sizes
 * and row-to-model statements. The only shared state is the injected IHttpContextAccessor, passed
 * down so each step can look up the language cookie for translated text.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Tools;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using System.Text;
using static Project.ProjectTableList;
using System.Text.Json;
using Language;
using Microsoft.AspNetCore.Http;

namespace TorveTia.Controllers
{
    /// <summary>
    /// 生成数据访问层SQL语句
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateDalSqlController : ControllerBase
    {
        /// <summary>
        /// Handed to LanguageDal.GetCookie whenever a translated message or generated doc line is
        /// needed; the static generators receive it as an argument because they have no instance to
        /// read it from.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;

        public GenerateDalSqlController(
            IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// 获取配置文件路径
        /// </summary>
        /// <param name="projectNameEn">项目英文名</param>
        /// <returns>配置文件路径，不在项目数据目录内时返回 null</returns>
        private string GetFilePath(string projectNameEn)
        {
            // The base is ProjectData under the process's current working directory, not a fixed
            // install folder, so the resolved location depends on where the host was started.
            var baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            // GetFullPath collapses any ".." segments in the name, so for example "../secret"
            // resolves to secret.json in the parent of ProjectData and is caught by the prefix
            // check below.
            var fullPath = Path.GetFullPath(Path.Combine(baseDir, $"{projectNameEn}.json"));
            // The trailing separator keeps a sibling folder whose name merely begins with
            // ProjectData, such as ProjectDataOld, from passing the prefix test.
            var basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                // Null rather than an exception, so the caller can answer with a plain not-found
                // response.
                return null;
            }
            return fullPath;
        }

        /// <summary>
        /// 生成数据访问层SQL
        /// </summary>
        [HttpGet("GenerateDal/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateDal(string projectNameEn, string tableName)
        {
            var filePath = GetFilePath(projectNameEn);

            // A name that escapes the folder and a file that does not exist produce the same
            // not-found answer, so a caller cannot tell them apart.
            if (filePath == null || !System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"XiangMuWenJianWeiZhaoDao") });
            }

            // Malformed JSON makes Deserialize throw, and this action does not catch it. With
            // default options, property names must match ProjectTableModel's casing exactly.
            var json = await System.IO.File.ReadAllTextAsync(filePath);
            var tables = JsonSerializer.Deserialize<List<ProjectTableModel>>(json);
            // A file holding the literal null yields a null list, which the null-conditional turns
            // into the not-found branch. The name match is exact and case-sensitive; if the file
            // lists the same table twice, the first entry wins.
            var table = tables?.FirstOrDefault(t => t.TableName == tableName);

            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"WeiZhaoDaoZhiDingBiao") });
            }
            // Any one flagged field is enough. When several are flagged, the generators use only
            // the first in WHERE clauses and ordering, while Update leaves every flagged field out
            // of its SET list.
            if (!table.Fields.Any(f => f.IsPrimaryKey))
            {
                return BadRequest(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi") });
            }

            // The accessor travels with the table so the doc comments inside the generated code
            // come out in the caller's language.
            string result = GenerateDalMethods(table, projectNameEn, _httpContextAccessor);

            // The generated source is only returned as a string property; nothing is written to
            // disk.
            return Ok(new { success = true, dalCode = result });
        }

        /// <summary>
        /// 生成数据访问层的SQL代码
        /// </summary>
        public static string GenerateDalMethods(ProjectTableModel table, string projectNameEn ,IHttpContextAccessor _httpContextAccessor)
        {
            // Wraps the six method texts in a namespace and a class, both named after the table.
            // The emitted code refers to DbHelper and a type named after the table plus Model, so
            // those must exist wherever the output is compiled.
            var sb = new StringBuilder();

            sb.AppendLine("using System;");
            sb.AppendLine("using DBHelper;");
            sb.AppendLine("using Microsoft.Data.SqlClient;");
            sb.AppendLine("using System.Data;");
            sb.AppendLine();
            sb.AppendLine($"namespace {table.TableName}");
            sb.AppendLine("{");
            sb.AppendLine();
            sb.AppendLine($"public class {table.TableName}Dal");
            sb.AppendLine("{");

            // The order of these calls is the order of the methods in the output. Add needs no
            // primary key, but Update and each later generator throw when no field is flagged as
            // key, so the action answers 400 before calling them.
            sb.AppendLine(GenerateAddMethod(table, _httpContextAccessor));
            sb.AppendLine();

            sb.AppendLine(GenerateEdtMethod(table, _httpContextAccessor));
            sb.AppendLine();

            sb.AppendLine(GenerateDeleteMethod(table, _httpContextAccessor));
            sb.AppendLine();

            sb.AppendLine(GenerateGetSingleMethod(table, _httpContextAccessor));
            sb.AppendLine();

            sb.AppendLine(GenerateGetMethod(table, _httpContextAccessor));
            sb.AppendLine(GenerateGetCountMethod(table, _httpContextAccessor));


            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine("}");

            return sb.ToString();
        }
        private static string GenerateAddMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();

            sb.AppendLine("/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "TianJia")}{table.TableName}-SQL");
            foreach (var field in table.Fields)
            {
                sb.AppendLine($"/// Model.{field.FieldName} {field.Description}");
            }
            sb.AppendLine("/// </summary>");
            sb.AppendLine($"/// <param name=\"Model\">{table.TableName}Model</param>");
            sb.AppendLine($"/// <returns>{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YingXiangHangShu")}</returns>");
            sb.AppendLine($"public int Add({table.TableName}Model Model)");
            sb.AppendLine("{");
            // Auto-increment fields are dropped from both the column list and the VALUES list.
            // Both lists use the same filter, so they stay aligned by position: for Id (identity),
            // Name and Age the result is [Name], [Age] and @Name, @Age.
            var fieldNames = string.Join(", ", table.Fields.Where(f => !f.IsAutoIncrement).Select(f => $"[{f.FieldName}]"));
            var paramNames = string.Join(", ", table.Fields.Where(f => !f.IsAutoIncrement).Select(f => $"@{f.FieldName}"));
            // Every field but the identity one is inserted. The value Add returns is the scalar
            // from select @@IDENTITY, converted to int.
            sb.AppendLine($"    string Sql = \"insert into [{table.TableName}] ({fieldNames}) VALUES ({paramNames}); select @@IDENTITY;\";");
            sb.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine("    SqlParameter[] parameters =");
            sb.AppendLine("    {");

            // Unlike the column list, the parameter array gets one entry per field, the
            // auto-increment field included.
            foreach (var field in table.Fields)
            {
                // SqlDbType and size both come from the field's DataType text; for example,
                // nvarchar(100) gives NVarChar with size 100.
                sb.AppendLine($"                new SqlParameter(\"@{field.FieldName}\", SqlDbType.{GetSqlDbType(field.DataType)}, {GetFieldLength(field)}) {{ Value = Model.{field.FieldName} }},");
            }

            // Steps back over the final newline plus one more character, which is the comma ending
            // the last parameter line. This relies on at least one parameter line having been
            // written, which the action's key check ensures.
            sb.Remove(sb.Length - Environment.NewLine.Length - 1, 1); // 删除最后一个逗号
            sb.AppendLine("            };");
            sb.AppendLine("    return (Convert.ToInt32(SQLRUN.ExecuteScalar(Sql, CommandType.Text,parameters)));");
            sb.AppendLine("}");

            return sb.ToString();
        }

        private static string GenerateEdtMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();

            // Only this first key-flagged field goes into the WHERE clause.
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhuJianZiDuanWeiDingYi"));
            }

            // Every key-flagged field is left out of SET: with key Id and fields Name and Age, the
            // clause is [Name] = @Name, [Age] = @Age.
            var setClause = string.Join(", ", table.Fields.Where(f => !f.IsPrimaryKey).Select(f => $"[{f.FieldName}] = @{f.FieldName}"));
            // Each line keeps its trailing comma, the last one included. C# accepts a trailing
            // comma in an array initializer, so no trimming is needed here, unlike in Add.
            var parameters = string.Join("\n", table.Fields.Select(f => $"                new SqlParameter(\"@{f.FieldName}\", SqlDbType.{GetSqlDbType(f.DataType)}, {GetFieldLength(f)}) {{ Value = Model.{f.FieldName} }},"));

            sb.AppendLine("/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "BianJi")}{table.TableName}-SQL");

            foreach (var field in table.Fields)
            {
                sb.AppendLine($"/// Model.{field.FieldName} {field.Description}");
            }
            sb.AppendLine("/// </summary>");
            sb.AppendLine($"/// <param name=\"Model\">{table.TableName}Model</param>");
            sb.AppendLine($"/// <returns>{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YingXiangHangShu")}</returns>");
            sb.AppendLine($"public int Update({table.TableName}Model Model)");
            sb.AppendLine("{");
            // The generated method returns the @@rowcount of the UPDATE, so 0 means no row had
            // that key.
            sb.AppendLine($"    string Sql = \"UPDATE [{table.TableName}] SET {setClause} WHERE {primaryKey.FieldName} = @{primaryKey.FieldName};select @@rowcount;\";");
            sb.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine("    SqlParameter[] parameters =");
            sb.AppendLine("    {");
            sb.AppendLine(parameters);
            sb.AppendLine("            };");
            sb.AppendLine("    return (Convert.ToInt32(SQLRUN.ExecuteScalar(Sql, CommandType.Text,parameters)));");
            sb.AppendLine("}");

            return sb.ToString();
        }

        private static string GenerateDeleteMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();

            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhuJianZiDuanWeiDingYi"));
            }
            // Derived from the key's DataType; an int key gives 4.
            int Length =  GetFieldLength(primaryKey);

            sb.AppendLine("/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ShanChu")}{table.TableName}-SQL");
            sb.AppendLine($"/// <param name=\"{primaryKey.FieldName}\">{primaryKey.Description}</param>");
            sb.AppendLine($"/// <param name=\"UpdateUserID\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"GengXinRen")}</param>");
            sb.AppendLine($"/// <returns>{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"YingXiangHangShu")}</returns>");
            sb.AppendLine("/// </summary>");
            // The generated parameter is declared int whatever the key's DataType, while the
            // SqlParameter's SqlDbType still follows DataType.
            sb.AppendLine($"public int Delete(int {primaryKey.FieldName},int UpdateUserID)");
            sb.AppendLine("{");
            // Deletion is soft: the row stays and gets Del=1 plus the updater and server time. The
            // SQL names the Del, UpdateUserID and UpdateDate columns directly, whether or not the
            // table's field list contains them.
            sb.AppendLine($"    string Sql = \"update  [{table.TableName}] set [Del]=1,[UpdateUserID] = @UpdateUserID, [UpdateDate] = getdate() where [{primaryKey.FieldName}] = @{primaryKey.FieldName};select @@rowcount;\";");
            sb.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine("    SqlParameter[] parameters =");
            sb.AppendLine("    {");
            sb.AppendLine($"                new SqlParameter(\"@{primaryKey.FieldName}\", SqlDbType.{GetSqlDbType(primaryKey.DataType)},{Length}) {{ Value = {primaryKey.FieldName} }},    ");
            // The updater id is always bound as a 4-byte Int.
            sb.AppendLine("                new SqlParameter(\"@UpdateUserID\", SqlDbType.Int,4) { Value = UpdateUserID }");
            sb.AppendLine("            };");
            sb.AppendLine("    return Convert.ToInt32(SQLRUN.ExecuteScalar(Sql, CommandType.Text,parameters));");
            sb.AppendLine("}");

            return sb.ToString();
        }

        private static string GenerateGetSingleMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();

            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhuJianZiDuanWeiDingYi"));
            }

            sb.AppendLine("/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"HuoQu")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"DanTiao")}{table.TableName}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"XinXiSQL")}");
            sb.AppendLine($"/// <param name=\"{primaryKey.FieldName}\">{primaryKey.Description}</param>");
            sb.AppendLine($"/// <returns>{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"FanHui")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"DanTiaoShuJu")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"MoXing")}</returns>");
            sb.AppendLine("/// </summary>");
            sb.AppendLine($"public {table.TableName}Model GetModel(int {primaryKey.FieldName})");
            sb.AppendLine("{");
            // Fetches every column by key, but only the columns listed in the table's fields are
            // copied into the model.
            sb.AppendLine($"    string Sql = \"select * from [{table.TableName}] where [{primaryKey.FieldName}] = @{primaryKey.FieldName};\";");
            sb.AppendLine($"    {table.TableName}Model Model = new {table.TableName}Model();");
            sb.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine("    SqlParameter[] parameters =");
            sb.AppendLine("    {");
            sb.AppendLine($"                new SqlParameter(\"@{primaryKey.FieldName}\", SqlDbType.{GetSqlDbType(primaryKey.DataType)}) {{ Value = {primaryKey.FieldName} }}");
            sb.AppendLine("    };");
            sb.AppendLine("    DataTable dataTable = SQLRUN.ExecuteDataTable(Sql, CommandType.Text, parameters);");
            // With no matching row the generated method returns null rather than an empty model.
            sb.AppendLine("    if (dataTable.Rows.Count > 0)");
            sb.AppendLine("    {");
            sb.AppendLine("        var row = dataTable.Rows[0];");
            foreach (var field in table.Fields)
            {
                // Each field gets its own statement, chosen by GenerateFieldAssignment from the
                // field's DataType.
                var assignment = GenerateFieldAssignment(field);
                sb.AppendLine($"        {assignment}");
            }
            sb.AppendLine("        return Model;");
            sb.AppendLine("    }");
            sb.AppendLine("    else");
            sb.AppendLine("    {");
            sb.AppendLine("        return null;");
            sb.AppendLine("    }");
            sb.AppendLine("}");

            return sb.ToString();
        }

        private static string GenerateGetMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhuJianZiDuanWeiDingYi"));
            }

            var sb = new StringBuilder();
            sb.AppendLine($"/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"HuoQu")} {table.TableName} {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"LieBiao")}");
            sb.AppendLine($"/// </summary>");
            sb.AppendLine($"/// <param name=\"StartRecord\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"YeMa")}</param>");
            sb.AppendLine($"/// <param name=\"EndRecord\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"MeiYeShuLiang")} </param>");
            sb.AppendLine($"/// <returns>DataTable</returns>");
            sb.AppendLine($"public DataTable Get(int StartRecord, int EndRecord)");
            sb.AppendLine($"{{");
            // Rows with del=0 are numbered from 1 in descending key order, and the window starts
            // at StartRecord and spans EndRecord rows, so EndRecord acts as a count. For example,
            // StartRecord 11 and EndRecord 10 return rows 11 to 20.
            sb.AppendLine($"    string Sql = \"select a.*from(select row_number() over(order by  n.[{primaryKey.FieldName}] desc) as aid ,n.* FROM  [dbo].[{table.TableName}] as n where n.del=0) as a where a.aid between @StartRecord and (@EndRecord+@StartRecord-1) order by aid asc\";");
            sb.AppendLine($"    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine($"    DataTable DR = null;");
            sb.AppendLine($"    // {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhunBeiCanShu")}");
            sb.AppendLine($"    SqlParameter[] parameters =");
            sb.AppendLine($"    {{");
            sb.AppendLine($"                new SqlParameter(\"@StartRecord\", SqlDbType.Int,4) {{ Value = StartRecord }},");
            sb.AppendLine($"                new SqlParameter(\"@EndRecord\", SqlDbType.Int,4) {{ Value = EndRecord }}");
            sb.AppendLine($"            }};");
            sb.AppendLine($"     DR= SQLRUN.ExecuteDataTable(Sql, CommandType.Text, parameters);");
            sb.AppendLine($"    return DR;");
            sb.AppendLine($"}}");
            return sb.ToString();
        }

        private static string GenerateGetCountMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhuJianZiDuanWeiDingYi"));
            }

            var sb = new StringBuilder();
            sb.AppendLine($"/// <summary>");
            sb.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"HuoQu")} {table.TableName} {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"LieBiao")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ShuLiang")}");
            sb.AppendLine($"/// </summary>");
            sb.AppendLine($"/// <returns>DataTable</returns>");
            sb.AppendLine($"public DataTable GetCount()");
            sb.AppendLine($"{{");
            // Counts non-null key values among rows with del=0. The result comes back as a one-row
            // DataTable with a column named Num, not as an int.
            sb.AppendLine($"    string Sql = \"select Count(n.[{primaryKey.FieldName}]) as Num from  [dbo].[{table.TableName}] as n where n.del=0\";");
            sb.AppendLine($"    DbHelper SQLRUN = new DbHelper();");
            sb.AppendLine($"    DataTable DR = null;");
            sb.AppendLine($"    // {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(),"ZhunBeiCanShu")}");
            sb.AppendLine($"    SqlParameter[] parameters =");
            // The array is empty because the query has no parameters; the ExecuteDataTable call
            // still takes one.
            sb.AppendLine($"    {{");
            sb.AppendLine($"            }};");
            sb.AppendLine($"     DR= SQLRUN.ExecuteDataTable(Sql, CommandType.Text, parameters);");
            sb.AppendLine($"    return DR;");
            sb.AppendLine($"}}");
            return sb.ToString();
        }

        private static string GetSqlDbType(string dataType)
        {
            // These Contains checks run on DataType as given, so they only match lowercase text.
            // nvarchar(50), varchar(max) and decimal(18,2) all map to NVarChar, while "VARCHAR"
            // misses here and reaches the switch, which maps it to VarChar.
            if (dataType.Contains("varchar") || dataType.Contains("nvarchar") || dataType.Contains("decimal"))
            {
                return "NVarChar"; // 使用 NVarChar 处理字符串类型
            }
            else if (dataType.Contains("datetime"))
            {
                // Any type containing datetime, such as smalldatetime or datetime2, lands here.
                return "DateTime"; // 日期时间类型
            }

            // Any type not listed, such as float or text, binds as NVarChar.
            return dataType.ToLower() switch
            {
                "int" => "Int",
                "bigint" => "BigInt",
                "nvarchar" => "NVarChar",
                "varchar" => "VarChar",
                "ntext" => "NText",
                "bit" => "Bit",
                "date" => "Date",
                _ => "NVarChar" // 默认按照 NVarChar 处理
            };
        }

        private static string GenerateFieldAssignment(Field field)
        {
            var sb = new StringBuilder();

            // Only the exact types int and datetime, in any letter case, are parsed. A null column
            // reads as an empty string through ToString, and the emitted check then leaves the
            // model property at its default.
            if (field.DataType.ToLower() == "int")
            {
                // The emitted text names dataTable directly, so it only fits inside the GetModel
                // body, where that variable is declared.
                sb.AppendLine($"if(dataTable.Rows[0][\"{field.FieldName}\"].ToString()!= \"\")");
                sb.AppendLine("    {");
                sb.AppendLine($"    Model.{field.FieldName} = int.Parse(dataTable.Rows[0][\"{field.FieldName}\"].ToString()) ;");
                sb.AppendLine("    }");
            }
            else if (field.DataType.ToLower() == "datetime")
            {
                sb.AppendLine($"if(dataTable.Rows[0][\"{field.FieldName}\"].ToString()!= \"\")");
                sb.AppendLine("    {");
                sb.AppendLine($"    Model.{field.FieldName} = DateTime.Parse(dataTable.Rows[0][\"{field.FieldName}\"].ToString()) ;");
                sb.AppendLine("    }");

            }
            else
            {
                // Every other type, such as bigint, bit or datetime2, gets the column's string
                // form assigned unchanged.
                sb.AppendLine($"Model.{field.FieldName} = dataTable.Rows[0][\"{field.FieldName}\"].ToString();");
            }

            return sb.ToString();
        }

        private static int GetFieldLength(Field field)
        {
            // Type tests use this lowercased copy, while the length is cut from the original text,
            // which has the same parentheses.
            var dataType = field.DataType.ToLower();

            // 处理包含 varchar 或 nvarchar 的类型
            if (dataType.Contains("varchar") || dataType.Contains("nvarchar"))
            {
                // "varchar(max" also matches nvarchar(max), so both MAX forms skip digit parsing
                // and reach the switch. There they get -1, the size SqlParameter uses for MAX.
                if (!dataType.Contains("varchar(max"))
                {
                    Console.WriteLine(1);
                    if (!string.IsNullOrEmpty(field.DataType) &&
                        field.DataType.Contains("(") &&
                        field.DataType.Contains(")"))
                    {
                        // 提取出括号内的数字
                        string result = field.DataType.Substring(field.DataType.IndexOf('(') + 1, field.DataType.IndexOf(')') - field.DataType.IndexOf('(') - 1);

                        // 使用 int.TryParse 来确保转换是安全的
                        if (int.TryParse(result, out int length))
                        {
                            return length;
                        }
                    }
                    // A varchar type without parentheses, or with non-numeric text inside them,
                    // gets 50.
                    return 50; // 确保返回值是 int
                }
            }

            // Other types must match whole, so decimal(18,2) or bigint fall to the default 50,
            // while ntext gets 0.
            return dataType switch
            {
                "int" => 4, // int 类型的 SQL 长度
                "ntext" => 0,
                "nvarchar(max)" => -1,
                "varchar(max)" => -1,
                "datetime" => 8, // datetime 类型的 SQL 长度
                "smalldatetime" => 8, // smalldatetime 类型的 SQL 长度
                "date" => 8, // date 类型的 SQL 长度
                "decimal" => 50, // decimal 类型的默认 SQL 长度
                "numeric" => 50, // numeric 类型的默认 SQL 长度
                "bit" => 1, // bit 类型的 SQL 长度
                _ => 50 // 默认长度
            };
        }
    }
}
