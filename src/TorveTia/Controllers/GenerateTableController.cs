/*
 * Turns a project's stored table definitions into SQL Server script text and returns it as JSON.
 * Each endpoint maps the project name to ProjectData/{name}.json through GetFilePath, deserializes
 * the list of tables, picks one table by name and passes it to string-building helpers.
 * GenerateTableSql returns a CREATE TABLE script plus column description statements.
 * GenerateTableLogSql returns the same for a {TableName}Log table that has four added audit
 * columns, plus an insert...select fragment that copies one source row into it. ConvertToSqlType,
 * GetDefaultValue and GetLength are shared by both CREATE builders, and each user-facing message
 * is a translation key looked up in the request's language.
 */
using ApiResponse;
using Microsoft.AspNetCore.Mvc;
using Project;
using static Project.ProjectTableList;
using System.Linq;
using System.Text;
using System.Text.Json;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateTableController : ControllerBase
    {

        private readonly IHttpContextAccessor _httpContextAccessor;
        public GenerateTableController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        /// <summary>
        /// Resolves the project's JSON file under the ProjectData folder of the current working
        /// directory. It returns null when the resolved path would land outside that folder: a name
        /// of "../x" resolves to the parent of ProjectData and is rejected. Callers treat null like
        /// a missing file and answer 404.
        /// </summary>
        private string GetFilePath(string projectNameEn)
        {
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, $"{projectNameEn}.json"));
            // The trailing separator stops a sibling folder such as ProjectData2 from passing the
            // prefix test.
            string basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                return null;
            }
            return fullPath;
        }
        //生成表的sql语句
        [HttpGet("GenerateTableSql/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateTableSql(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);
            if (filePath == null || !System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }
            var jsonString = await System.IO.File.ReadAllTextAsync(filePath);
            var tables = JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonString);
            // Table names match exactly and case-sensitively, and the first match wins if the file
            // holds duplicates.
            var table = tables.FirstOrDefault(t => t.TableName == tableName);
            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }
            // The description statements refer to the table and its columns by name, so they only
            // succeed after the CREATE TABLE script has run.
            string createTableSql = GenerateCreateTableSql(table, _httpContextAccessor);
            string extendedPropertiesSql = GenerateExtendedPropertiesSql(table, _httpContextAccessor);
            return Ok(new { success = true, sqlCode = createTableSql, extendedPropertiesSql = extendedPropertiesSql });
        }

        // 辅助方法：生成创建表的SQL语句
        private string GenerateCreateTableSql(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();
            // Each column line ends with " ," and a newline. Empty flags leave extra spaces, which
            // SQL ignores. For an int field Age with DefaultValue "0" and no flags, the line reads
            // "[Age] INT    DEFAULT 0 ,".
            sb.AppendLine($"CREATE TABLE [{table.TableName}] (");
            foreach (var field in table.Fields)
            {
                string type = ConvertToSqlType(field);
                string primaryKey = field.IsPrimaryKey ? "PRIMARY KEY" : "";
                string notNull = field.IsNotNull ? "NOT NULL" : "";
                string identity = field.IsAutoIncrement ? "IDENTITY(1,1)" : "";
                // GetDefaultValue is empty for text-like types, so no DEFAULT clause is written
                // for them. For other types the stored value is inserted unquoted, so a string
                // default has to carry its own quotes.
                string defaultIF = !string.IsNullOrEmpty(GetDefaultValue(field)) ? "DEFAULT" : "";
                sb.AppendLine($"    [{field.FieldName}] {type} {identity} {notNull} {primaryKey} {defaultIF} {GetDefaultValue(field)} ,");
            }
            // The final comma sits just before Environment.NewLine. With no fields it would remove
            // a different character.
            sb.Remove(sb.Length - Environment.NewLine.Length - 1, 1); // 移除最后一个逗号
            sb.AppendLine($");");
            return sb.ToString();
        }

        // 辅助方法：生成扩展属性的SQL语句
        private string GenerateExtendedPropertiesSql(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();
            foreach (var field in table.Fields)
            {
                if (!string.IsNullOrEmpty(field.Description))
                {
                    // One statement is written for each column that has a description; columns
                    // without one get none. Single quotes are doubled so the description stays a
                    // single T-SQL string literal. The property is attached to the column under
                    // schema dbo.
                    sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{field.Description.Replace("'", "''")}', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}', 'COLUMN', '{field.FieldName}';");
                }
            }
            return sb.ToString();
        }

        //生成日志表的sql语句
        [HttpGet("GenerateTableLogSql/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateTableLogSql(string projectNameEn, string tableName,IHttpContextAccessor _httpContextAccessor)
        {
            string filePath = GetFilePath(projectNameEn);
            if (filePath == null || !System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }
            var jsonString = await System.IO.File.ReadAllTextAsync(filePath);
            var tables = JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonString);
            var table = tables.FirstOrDefault(t => t.TableName == tableName);
            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }
            // The insert fragment needs a primary key column to select the source row, so a table
            // without one is rejected with 400 before any SQL is built.
            if (!table.Fields.Any(f => f.IsPrimaryKey))
            {
                return BadRequest(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi") });
            }
            string createTableSql = GenerateCreateTableLogSql(table, _httpContextAccessor);
            string extendedPropertiesSql = GenerateExtendedPropertiesLogSql(table, _httpContextAccessor);
            string insertProcedure = GenerateInsertProcedure(table, _httpContextAccessor);
            // extendedInsertSql carries the insert...select fragment built by
            // GenerateInsertProcedure.
            return Ok(new { success = true, sqlCode = createTableSql, extendedPropertiesSql = extendedPropertiesSql, extendedInsertSql = insertProcedure });
        }

        // 辅助方法：生成创建日志表的SQL语句
        private string GenerateCreateTableLogSql(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();
            // The log table puts four audit columns before the source columns: its own IDENTITY
            // key, a LogDate that defaults to the current time, a LogUserID that defaults to 0,
            // and a free-text LogAbout.
            sb.AppendLine($"CREATE TABLE [{table.TableName}Log] (");
            sb.AppendLine($"    [ID] INT  IDENTITY(1,1)  PRIMARY KEY  ,");
            sb.AppendLine($"    [LogDate] DATETIME    DEFAULT getdate(),");
            sb.AppendLine($"    [LogUserID] INT   DEFAULT 0 ,");
            sb.AppendLine($"    [LogAbout] nvarchar(200)  ,");
            foreach (var field in table.Fields)
            {
                
                // Source columns keep their type, NOT NULL and default but drop PRIMARY KEY and
                // IDENTITY. Many log rows can therefore share one source key value, and the copied
                // key is stored as given.
                string type = ConvertToSqlType(field);
                string notNull = field.IsNotNull ? "NOT NULL" : "";
                string defaultIF = !string.IsNullOrEmpty(GetDefaultValue(field)) ? "DEFAULT" : "";
                sb.AppendLine($"    [{field.FieldName}] {type}  {notNull}  {defaultIF} {GetDefaultValue(field)} ,");
            }
            sb.Remove(sb.Length - Environment.NewLine.Length - 1, 1); // 移除最后一个逗号
            sb.AppendLine($");");
            return sb.ToString();
        }

        // 辅助方法：生成日志表扩展属性的SQL语句
        private string GenerateExtendedPropertiesLogSql(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            var sb = new StringBuilder();
            // The four audit columns take their descriptions from translation keys in the
            // request's language. For the ID column, "ID" is appended to the translated text.
            sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "RiZhi")}ID', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}Log', 'COLUMN', 'ID';");
            sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "RiZhiRiQi")}', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}Log', 'COLUMN', 'LogDate';");
            sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CaoZuoRen")}', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}Log', 'COLUMN', 'LogUserID';");
            sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CaoZuoNeiRong")}', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}Log', 'COLUMN', 'LogAbout';");
            foreach (var field in table.Fields)
            {
                if (!string.IsNullOrEmpty(field.Description))
                {
                    sb.AppendLine($"EXEC sp_addextendedproperty 'MS_Description', '{field.Description.Replace("'", "''")}', 'SCHEMA', 'dbo', 'TABLE', '{table.TableName}Log', 'COLUMN', '{field.FieldName}';");
                }
            }
            return sb.ToString();
        }


        public static string GenerateInsertProcedure(ProjectTableModel table, IHttpContextAccessor _httpContextAccessor)
        {
            // Only the first primary key field is used in the WHERE clause. With none, this
            // throws; GenerateTableLogSql answers 400 before calling it.
            var primaryKeyField = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKeyField == null)
                throw new InvalidOperationException("Table must have a primary key field.");

            var sb = new StringBuilder();

            sb.AppendLine("");

            sb.AppendLine("");

            sb.AppendLine("");

            sb.AppendLine("");

            sb.AppendLine("");


            // The leading "---" turns the translated heading into a T-SQL line comment.
            sb.AppendLine($"---{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ChaRuRiZhiYuJu")}");
            // The insert list and the select list both come from the same Fields sequence in the
            // same order, so the values line up by position. ID is left out and filled by
            // IDENTITY.
            sb.AppendLine($"    insert into [dbo].[{table.TableName}Log] ([LogDate],[LogUserID],[LogAbout],{string.Join(", ", table.Fields.Select(f => "[" + f.FieldName + "]"))})");
            // LogAbout receives two translated texts joined with no separator.
            sb.AppendLine($"    select  getdate(),@UserID,'{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXing")}{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuShi")}',{string.Join(", ", table.Fields.Select(f => "[" + f.FieldName + "]"))} from [dbo].[{table.TableName}] where [{primaryKeyField.FieldName}]=@fanhui");
            return sb.ToString();
        }

        // 辅助方法：将自定义类型转换为SQL类型
        private string ConvertToSqlType(Field field)
        {
            // 简单的类型转换
            string lowerCaseType = field.DataType.ToLower();
            // A varchar or decimal with its length or precision is returned exactly as typed,
            // e.g. "nvarchar(100)" or "decimal(10,4)"; a bare name takes the switch below.
            if (lowerCaseType.Contains("varchar(") || lowerCaseType.Contains("nvarchar("))
            {
                return field.DataType;
            }
            if (lowerCaseType.Contains("decimal("))
            {
                return field.DataType;
            }
            // A bare type name is matched case-insensitively but returned in a fixed spelling.
            // double maps to FLOAT like float, and decimal gets precision 18 and scale 2. Any
            // unrecognised name, including an empty one, becomes nvarchar(200).
            switch (lowerCaseType)
            {
                case "int":
                    return "INT";
                case "bigint":
                    return "BIGINT";
                case "smallint":
                    return "SMALLINT";
                case "tinyint":
                    return "TINYINT";
                case "bit":
                    return "BIT";
                case "decimal":
                    return "DECIMAL(18,2)";
                case "float":
                    return "FLOAT";
                case "double":
                    return "FLOAT";
                case "datetime":
                    return "DATETIME";
                case "string":
                case "varchar":
                    // For a bare string, varchar or nvarchar type, the length comes from the
                    // field's DefaultValue. A DefaultValue of "varchar(80)" gives VARCHAR(80), and
                    // a null or unparsable value gives 50.
                    return $"VARCHAR({GetLength(field.DefaultValue, 50)})"; // 这里假设默认长度为50
                case "nvarchar":
                    return $"NVARCHAR({GetLength(field.DefaultValue, 50)})";
                case "text":
                    return "text";
                case "ntext":
                    return "ntext";
                default:
                    return "nvarchar(200)"; // 默认使用nvarchar(200)
            }
        }

        //辅助方法：获取默认值
        private string GetDefaultValue(Field field)
        {
            string lowerCaseType = field.DataType.ToLower();
            // Text-like types use DefaultValue for their length, so they report no default. The
            // test is a substring check, so any type whose name contains varchar or text counts,
            // such as nvarchar(100) or ntext.
            if (lowerCaseType.Contains("varchar") || lowerCaseType.Contains("nvarchar") || lowerCaseType.Contains("text"))
            {
                return "";
            }
            return field.DefaultValue;
        }


        // 辅助方法：获取字段长度
        private int GetLength(string defaultValue, int defaultLength)
        {
            // The prefix test is case-sensitive, so "NVARCHAR(80)" falls back to the default
            // length.
            if (defaultValue != null && (defaultValue.StartsWith("nvarchar") || defaultValue.StartsWith("varchar")))
            {
                // Takes the text between the last "(" and the following ")", so "nvarchar(80)"
                // gives "80". "nvarchar(max)" gives "max", which fails to parse and falls back to
                // the default.
                var lengthStr = defaultValue.Split('(').Last().Split(')').First();
                if (int.TryParse(lengthStr, out int length))
                {
                    return length;
                }
            }
            return defaultLength;
        }

        

    }
}
