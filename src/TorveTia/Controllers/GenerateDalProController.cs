/*
 * Generates the source of a data-access class for one table of a saved project, calling stored
 * procedures named after that table. GenerateDal loads the project JSON, finds the table and
 * requires a primary-key field before building anything. GenerateDalMethods then concatenates six
 * generated members in a fixed order: Add, Update, Delete, GetModel, Get and GetCount. Each member
 * builds SqlParameter arrays whose SqlDbType and size come from GetSqlDbType and GetFieldLength,
 * applied to the field's DataType text. GenerateFieldAssignment writes the row-to-model copy lines
 * for GetModel. Doc-comment labels are translated using the language cookie of the current
 * request.
 */
using Language;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using static Project.ProjectTableList;
using System.Data;
using System.Text;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateDalProController : ControllerBase
    {
        /// <summary>
        /// Read for each translation lookup; the generator methods also take it as a parameter that
        /// shadows this field.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;

        public GenerateDalProController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        // 获取项目 JSON 文件路径
        private string GetFilePath(string projectNameEn)
        {
            // The path is resolved to absolute form before the prefix test, so a name that escapes
            // ProjectData returns an empty string. File.Exists then reports that as missing, and
            // the caller answers 404.
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, $"{projectNameEn}.json"));
            if (!fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                return string.Empty;
            }
            return fullPath;
        }

        /// <summary>
        /// GET api/GenerateDalPro/GenerateDal/{projectNameEn}/{tableName}: 404 for a missing file
        /// or table, 400 for a table without a primary key, otherwise 200 with success and dalCode.
        /// </summary>
        [HttpGet("GenerateDal/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateDal(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);
            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }

            string jsonData = await System.IO.File.ReadAllTextAsync(filePath);
            var projectTables = System.Text.Json.JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonData);

            // The table name match is exact and case-sensitive, and only the first matching table
            // is used.
            var table = projectTables?.FirstOrDefault(t => t.TableName == tableName);
            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }
            // Delete and GetModel generation need a primary-key field, so a table without one
            // answers 400 with the success/message JSON.
            if (!table.Fields.Any(f => f.IsPrimaryKey))
            {
                return BadRequest(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi") });
            }
            string dalCode = GenerateDalMethods(table,projectNameEn,_httpContextAccessor);
            return Ok(new { success = true, dalCode });
        }

        /// <summary>
        /// The namespace is the table name, and the class is the table name plus "Dal". The
        /// generated methods refer to a Model type named after the table plus "Model", the same
        /// naming the model generator uses. They also rely on a DbHelper type providing
        /// ExecuteStoredProcedureReturnValue and ExecuteStoredProcedureWithDataTable.
        /// </summary>
        private string GenerateDalMethods(ProjectTableModel table,string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder dalBuilder = new StringBuilder();

            dalBuilder.AppendLine("using System;");
            dalBuilder.AppendLine("using DBHelper;");
            dalBuilder.AppendLine("using Microsoft.Data.SqlClient;");
            dalBuilder.AppendLine("using System.Data;"); 

            dalBuilder.AppendLine();
            dalBuilder.AppendLine($"namespace {table.TableName}");
            dalBuilder.AppendLine("{");
            dalBuilder.AppendLine();
            dalBuilder.AppendLine($"public class {table.TableName}Dal");
            dalBuilder.AppendLine("{");

            // Add method
            dalBuilder.AppendLine(GenerateAddMethod(table, _httpContextAccessor));
            dalBuilder.AppendLine();

            // Update method
            dalBuilder.AppendLine(GenerateUpdateMethod(table, _httpContextAccessor));
            dalBuilder.AppendLine();

            // Delete method
            dalBuilder.AppendLine(GenerateDeleteMethod(table, _httpContextAccessor));
            dalBuilder.AppendLine();

            // GetModel method
            dalBuilder.AppendLine(GenerateGetModelMethod(table, _httpContextAccessor));

            // Get method
            dalBuilder.AppendLine(GenerateGetMethod(table, _httpContextAccessor));

            // GetCount method
            dalBuilder.AppendLine(GenerateGetCountMethod(table, _httpContextAccessor));
            dalBuilder.AppendLine("}");
            dalBuilder.AppendLine();
            dalBuilder.AppendLine("}");

            return dalBuilder.ToString();
        }

        /// <summary>
        /// Every field, the primary key included, becomes one parameter, and the generated Add
        /// passes all of them to the procedure "{Table}_Add". The summary lists each field with its
        /// description.
        /// </summary>
        private string GenerateAddMethod(ProjectTableModel table,IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine($"/// <summary>");
            builder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "Tianjia")} {table.TableName}{table.Remarks} ");
            foreach (var field in table.Fields)
            {
                builder.AppendLine($"/// Model.{field.FieldName} {field.Description}");
            }

            builder.AppendLine($"/// </summary>");
            builder.AppendLine($"public int Add({table.TableName}Model Model)");
            builder.AppendLine("{");
            builder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            builder.AppendLine("    SqlParameter[] parameters =");
            builder.AppendLine("    {");
            foreach (var field in table.Fields)
            {
                // For example, a field Name of type varchar(50) gives: new SqlParameter("@Name",
                // SqlDbType.NVarChar, 50) { Value = Model.Name },
                builder.AppendLine($"                new SqlParameter(\"@{field.FieldName}\", SqlDbType.{GetSqlDbType(field.DataType)}, {GetFieldLength(field)}) {{ Value = Model.{field.FieldName} }},");
            }
            // The last parameter's comma sits just before Environment.NewLine. At least one field
            // is required.
            builder.Remove(builder.Length - Environment.NewLine.Length - 1, 1); // Remove the last comma
            builder.AppendLine("            };");
            // The procedure name is the table name plus "_Add", so the table "User" calls
            // "User_Add".
            builder.AppendLine($"    return SQLRUN.ExecuteStoredProcedureReturnValue(\"{table.TableName}_Add\", parameters);");
            builder.AppendLine("}");
            return builder.ToString();
        }

        /// <summary>
        /// Identical to GenerateAddMethod except for the method name, the translated label and the
        /// procedure suffix "_Update". The primary key is sent as an ordinary parameter alongside
        /// the other fields.
        /// </summary>
        private string GenerateUpdateMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine($"/// <summary>");
            builder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXing")} {table.TableName}{table.Remarks} ");
            foreach (var field in table.Fields)
            {
                builder.AppendLine($"/// Model.{field.FieldName} {field.Description}");
            }

            builder.AppendLine($"/// </summary>");
            builder.AppendLine($"public int Update({table.TableName}Model Model)");
            builder.AppendLine("{");
            builder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            builder.AppendLine("    SqlParameter[] parameters =");
            builder.AppendLine("    {");
            foreach (var field in table.Fields)
            {
                builder.AppendLine($"                new SqlParameter(\"@{field.FieldName}\", SqlDbType.{GetSqlDbType(field.DataType)}, {GetFieldLength(field)}) {{ Value = Model.{field.FieldName} }},");
            }
            // The same trailing-comma trim as in Add, and it likewise assumes at least one field
            // was appended.
            builder.Remove(builder.Length - Environment.NewLine.Length - 1, 1); // Remove the last comma
            builder.AppendLine("            };");
            builder.AppendLine($"    return SQLRUN.ExecuteStoredProcedureReturnValue(\"{table.TableName}_Update\", parameters);");
            builder.AppendLine("}");
            return builder.ToString();
        }

        /// <summary>
        /// Uses the first field flagged as primary key. The generated Delete sends that key plus an
        /// UpdateUserID to "{Table}_Delete".
        /// </summary>
        private string GenerateDeleteMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKeyField = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKeyField == null)
            {
                // When reached through GenerateDal, a table without a key has already been
                // answered with 400, so this throw is not hit on that path.
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            int arrayLength = GetFieldLength(primaryKeyField);
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("/// <summary>");
            builder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShanChu")} {table.TableName}{table.Remarks} ");
            builder.AppendLine($"/// <param name=\"{primaryKeyField.FieldName}\">{primaryKeyField.Description}</param>");
            builder.AppendLine($"/// <param name=\"UpdateUserID\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXinRen")}</param>");
            builder.AppendLine($"/// <returns>{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YingXiangHangShu")}</returns>");
            builder.AppendLine($"/// </summary>");

            // The key parameter is always declared int in the generated signature, while its
            // SqlDbType and size follow the field's DataType. An "int" key gives SqlDbType.Int
            // with size 4.
            builder.AppendLine($"public int Delete(int {primaryKeyField.FieldName},int UpdateUserID)");
            builder.AppendLine("{");
            builder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            builder.AppendLine("    SqlParameter[] parameters =");
            builder.AppendLine("    {");
            builder.AppendLine($"                new SqlParameter(\"@{primaryKeyField.FieldName}\", SqlDbType.{GetSqlDbType(primaryKeyField.DataType)}, {arrayLength}) {{ Value = {primaryKeyField.FieldName} }},");
            // The last array element, so it takes no trailing comma; its type and size are fixed
            // at Int and 4.
            builder.AppendLine($"                new SqlParameter(\"@UpdateUserID\", SqlDbType.Int,4) {{ Value = UpdateUserID }}");
            builder.AppendLine("            };");
            builder.AppendLine($"    return SQLRUN.ExecuteStoredProcedureReturnValue(\"{table.TableName}_Delete\", parameters);");
            builder.AppendLine("}");
            return builder.ToString();
        }


        /// <summary>
        /// Public and static, unlike the other generators, so it can be called without a controller
        /// instance. It throws when the table has no primary-key field.
        /// </summary>
        public static string GenerateGetModelMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder dalBuilder = new StringBuilder();
            var primaryKeyField = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKeyField == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            string paramName = primaryKeyField.FieldName;
            string paramType = GetSqlDbType(primaryKeyField.DataType);
            int arrayLength = GetFieldLength(primaryKeyField);
            dalBuilder.AppendLine("/// <summary>");
            dalBuilder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HuoQu")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DanTiaoShuJu")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "MoXing") }{table.TableName}{table.Remarks} ");
            dalBuilder.AppendLine("/// </summary>");

            dalBuilder.AppendLine($"/// <param name=\"{paramName}\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZhi")}</param>");
            dalBuilder.AppendLine($"/// <returns>{table.TableName}Model</returns>");
            // As in Delete, the key argument is typed int whatever the field's DataType is.
            dalBuilder.AppendLine($"public {table.TableName}Model GetModel(int {paramName})");
            dalBuilder.AppendLine("{");
            dalBuilder.AppendLine($"    {table.TableName}Model model = new {table.TableName}Model();");
            dalBuilder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            dalBuilder.AppendLine();
            dalBuilder.AppendLine($"    // {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhunBeiCanShu")}");
            dalBuilder.AppendLine("    SqlParameter[] parameters =");
            dalBuilder.AppendLine("    {");
            // The only element in the array, written without a trailing comma, so no trim is
            // needed here.
            dalBuilder.AppendLine($"                new SqlParameter(\"@{paramName}\", SqlDbType.{paramType}, {arrayLength}) {{ Value = {paramName} }}");
            dalBuilder.AppendLine("             };");
            dalBuilder.AppendLine();
            dalBuilder.AppendLine($"    DataTable dataTable = SQLRUN.ExecuteStoredProcedureWithDataTable(\"{table.TableName}_GetModel\",  parameters);");
            // Only row 0 is copied into the model; any further rows returned by the procedure are
            // ignored.
            dalBuilder.AppendLine("    if (dataTable.Rows.Count > 0)");
            dalBuilder.AppendLine("    {");
            foreach (var field in table.Fields)
            {
                string assignment = GenerateFieldAssignment(field);
                dalBuilder.AppendLine($"        {assignment}");
            }
            dalBuilder.AppendLine("        return model;");
            dalBuilder.AppendLine("    }");
            dalBuilder.AppendLine("    else");
            dalBuilder.AppendLine("    {");
            // The generated method returns null rather than an empty model when the procedure
            // returns no rows.
            dalBuilder.AppendLine("        return null;");
            dalBuilder.AppendLine("    }");
            dalBuilder.AppendLine("}");
            return dalBuilder.ToString();
        }

        /// <summary>
        /// The generated Get passes StartRecord and EndRecord unchanged to "{Table}_Get" and
        /// returns the resulting DataTable. No paging arithmetic is generated on the C# side.
        /// </summary>
        private string GenerateGetMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("/// <summary>");
            builder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HuoQu")} {table.TableName}{table.Remarks} {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "LieBiao")}");
            builder.AppendLine("/// </summary>");
            builder.AppendLine($"/// <param name=\"StartRecord\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YeMa")}</param>");
            builder.AppendLine($"/// <param name=\"EndRecord\">{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "MeiYeShuLiang")}</param>");
            builder.AppendLine("/// <returns>DataTable</returns>");
            builder.AppendLine("public DataTable Get(int StartRecord, int EndRecord)");
            builder.AppendLine("{");
            builder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            builder.AppendLine("    DataTable DR = null;");
            builder.AppendLine($"    // {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhunBeiCanShu")}");
            builder.AppendLine("    SqlParameter[] parameters =");
            builder.AppendLine("    {");
            // Fixed Int parameters of size 4. Only the second one ends without a comma, because it
            // is last.
            builder.AppendLine("                new SqlParameter(\"@StartRecord\", SqlDbType.Int,4) { Value = StartRecord },");
            builder.AppendLine("                new SqlParameter(\"@EndRecord\", SqlDbType.Int,4) { Value = EndRecord }");
            builder.AppendLine("            };");
            builder.AppendLine($"     DR= SQLRUN.ExecuteStoredProcedureWithDataTable(\"{table.TableName}_Get\",  parameters);");
            builder.AppendLine($"    return DR;");
            builder.AppendLine("}");
            return builder.ToString();
        }
        /// <summary>
        /// The generated GetCount returns the whole DataTable from "{Table}_GetCount", not a
        /// number, so callers read the count out of it themselves.
        /// </summary>
        private string GenerateGetCountMethod(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("/// <summary>");
            builder.AppendLine($"/// {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HuoQu")} {table.TableName}{table.Remarks}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "LieBiao")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShuLiang")}");
            builder.AppendLine("/// </summary>");
            builder.AppendLine("/// <returns>DataTable</returns>");
            builder.AppendLine("public DataTable GetCount()");
            builder.AppendLine("{");
            builder.AppendLine("    DbHelper SQLRUN = new DbHelper();");
            builder.AppendLine("    DataTable DR = null;");
            builder.AppendLine($"    // {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhunBeiCanShu")}");
            builder.AppendLine("    SqlParameter[] parameters =");
            builder.AppendLine("    {");
            // The empty initializer produces a zero-length parameter array.
            builder.AppendLine("            };");
            builder.AppendLine($"     DR= SQLRUN.ExecuteStoredProcedureWithDataTable(\"{table.TableName}_GetCount\", parameters);");
            builder.AppendLine($"    return DR;");
            builder.AppendLine("}");
            return builder.ToString();
        }
        /// <summary>
        /// Only a DataType equal to "int" or "datetime" after lowercasing is parsed. Every other
        /// type, including "bigint" or "datetime2", is assigned the cell's ToString() text
        /// directly.
        /// </summary>
        private static string GenerateFieldAssignment(Field field)
        {
            StringBuilder builder = new StringBuilder();
            if (field.DataType.ToLower() == "int")
            {
                // A DBNull cell's ToString() is "", so a null column skips the parse and the model
                // keeps its default.
                builder.AppendLine($"if(dataTable.Rows[0][\"{field.FieldName}\"].ToString()!= \"\")");
                builder.AppendLine("    {");
                builder.AppendLine($"    model.{field.FieldName} = int.Parse(dataTable.Rows[0][\"{field.FieldName}\"].ToString()) ;");
                builder.AppendLine("    }");
            }
            else if (field.DataType.ToLower() == "datetime")
            {
                builder.AppendLine($"if(dataTable.Rows[0][\"{field.FieldName}\"].ToString()!= \"\")");
                builder.AppendLine("    {");
                builder.AppendLine($"    model.{field.FieldName} = DateTime.Parse(dataTable.Rows[0][\"{field.FieldName}\"].ToString()) ;");
                builder.AppendLine("    }");
            }
            else
            {
                // No emptiness guard here, so a DBNull cell is assigned "".
                builder.AppendLine($"model.{field.FieldName} = dataTable.Rows[0][\"{field.FieldName}\"].ToString();");

            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns the SqlParameter size for a DataType. For varchar or nvarchar it reads the
        /// declared length, and it falls back to 50 for anything it cannot read.
        /// </summary>
        private static int GetFieldLength(Field field)
        {
            string lowerDataType = field.DataType.ToLower(); // 转换为小写简化比较

            // 处理 varchar(n) 和 nvarchar(n) 的情况，varchar(max) 和 nvarchar(max) 交给下面的 switch 处理
            if ((lowerDataType.Contains("varchar") || lowerDataType.Contains("nvarchar")) && !lowerDataType.Contains("varchar(max"))
            {
                // 如果有指定长度，提取出括号内的数字
                if (!string.IsNullOrEmpty(field.DataType) && field.DataType.Contains("(") && field.DataType.Contains(")"))
                {
                    // The text between the first '(' and the first ')' is taken. For
                    // "varchar(20)", '(' is at 7 and ')' at 10, so Substring(8, 2) gives "20".
                    string length = field.DataType.Substring(field.DataType.IndexOf('(') + 1, field.DataType.IndexOf(')') - field.DataType.IndexOf('(') - 1);
                    // A non-numeric length such as "varchar(abc)" fails to parse and returns 50.
                    if (int.TryParse(length, out int parsedLength))
                    {
                        return parsedLength; // 返回解析出来的长度
                    }
                }

                return 50; // 默认长度
            }

            // 其他类型直接从 switch 中返回长度
            switch (field.DataType.ToLower())
            {
                // The switch needs exact lowered names, so "decimal" gives 18 but "decimal(18,2)"
                // falls to the default of 50.
                case "int":
                    return 4;
                case "ntext":
                    return 0;
                // Reached only because the branch above skips anything containing "varchar(max";
                // -1 is the size ADO.NET uses for the (max) types.
                case "nvarchar(max)":
                case "varchar(max)":
                    return -1; // 适配Int32.MaxValue
                case "smalldatetime":
                case "datetime":
                case "date":
                    return 8;
                case "decimal":
                case "numeric":
                    return 18;
                case "bit":
                    return 1;
                default:
                    return 50;
            }
        }



        /// <summary>
        /// The substring tests here are case-sensitive, unlike the lowered switch. "varchar(50)"
        /// and "varchar" give NVarChar, while "VARCHAR" reaches the switch and gives VarChar. Any
        /// type without a case, such as "float", also becomes NVarChar.
        /// </summary>
        private static string GetSqlDbType(string dataType)
        {
            if (dataType.Contains("varchar") || dataType.Contains("nvarchar"))
            {
                return "NVarChar";
            }
            // Decimal columns are sent as NVarChar, which matches the model generator typing them
            // as string.
            if (dataType.Contains("decimal"))
            {
                return "NVarChar";
            }
            // Any type containing "datetime", for example "smalldatetime" or "datetime2", maps to
            // DateTime.
            if (dataType.Contains("datetime"))
            {
                return "DateTime";
            }
            switch (dataType.ToLower())
            {
                case "int":
                    return "Int";
                case "bigint":
                    return "BigInt";
                case "nvarchar":
                    return "NVarChar";
                case "varchar":
                    return "VarChar";
                case "ntext":
                    return "NText";
                case "bit":
                    return "Bit";
                case "date":
                    return "Date";
                default:
                    return "NVarChar";
            }
        }
    }
}
