using Language;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Project;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Tools;

namespace TorveTia.Controllers
{
    /// <summary>
    /// 根据配置项目中的表结构,自动生成数据库所需存储过程
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class GenerateProcedureController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        public GenerateProcedureController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        private string GetFilePath(string projectNameEn)
        {
            // 拼接文件的绝对路径
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, projectNameEn + ".json"));
            string basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return fullPath;
        }

        [HttpGet("GenerateProcedure/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateProcedure(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);

            // 检查文件是否存在
            if (filePath == null || !System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }

            // 读取文件内容并解析为数组
            string json = await System.IO.File.ReadAllTextAsync(filePath);
            var table = JsonSerializer.Deserialize<List<ProjectTableList.ProjectTableModel>>(json).FirstOrDefault(t => t.TableName == tableName);
            if (table == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }
            if (!table.Fields.Any(f => f.IsPrimaryKey))
            {
                return BadRequest(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi") });
            }

            // 生成语句
            var insertSql = GenerateInsertProcedure(table, projectNameEn, _httpContextAccessor);
            var updateSql = GenerateUpdateProcedure(table, projectNameEn, _httpContextAccessor);
            var deleteSql = GenerateDeleteProcedure(table, projectNameEn, _httpContextAccessor);
            var selectSql = GenerateSelectProcedure(table, projectNameEn, _httpContextAccessor);
            var modelSql = GenerateModelProcedure(table, projectNameEn, _httpContextAccessor);
            var selectCountSql = GenerateSelectCountProcedure(table, projectNameEn, _httpContextAccessor);
            var searchSql = GenerateSearchProcedure(table, projectNameEn, _httpContextAccessor);
            var searchCountSql = GenerateSearchCountProcedure(table, projectNameEn, _httpContextAccessor);
            return Ok(new {
                success = true,
                InsertProcedure = insertSql,
                UpdateProcedure = updateSql,
                DeleteProcedure = deleteSql,
                SelectProcedure = selectSql,
                SelectCountProcedure = selectCountSql,
                ModelProcedure = modelSql,
                SearchProcedure = searchSql,
                SearchCountProcedure = searchCountSql
            });
        }

        public static string GenerateInsertProcedure(ProjectTableList.ProjectTableModel table,string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "Tianjia")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YiTiaoJiLu")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_Add]");
            foreach (var field in table.Fields)
            {
                sb.AppendLine($"    @{field.FieldName} {ConvertToSqlType(field)},");
            }
            sb.Remove(sb.Length - Environment.NewLine.Length - 1, 1); // 删除最后一个逗号
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine($"    insert into [dbo].[{table.TableName}] ({string.Join(", ", table.Fields.Where(f => !f.IsAutoIncrement).Select(f => "[" + f.FieldName + "]"))})");
            sb.AppendLine($"    values ({string.Join(", ", table.Fields.Where(f => !f.IsAutoIncrement).Select(f => "@" + f.FieldName))})");
            sb.AppendLine("    return @@identity");
            sb.AppendLine("end");
            return sb.ToString();
        }

        public static string GenerateDeleteProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new InvalidOperationException("Table must have a primary key field.");
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ShanChuYiTiaoJiLu")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_Delete]");
            sb.AppendLine($"    @{primaryKey.FieldName} {ConvertToSqlType(primaryKey)},");
            sb.AppendLine("    @UpdateUserID int");
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine($"    update  [dbo].[{table.TableName}] set Del=1 ,UpdateUserID = @UpdateUserID, UpdateDate = getdate() where [{primaryKey.FieldName}] = @{primaryKey.FieldName}");
            sb.AppendLine("    return @@rowcount");
            sb.AppendLine("end");
            return sb.ToString();
        }

        public static string GenerateUpdateProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new InvalidOperationException("Table must have a primary key field.");
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "GengXing")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YiTiaoJiLu")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_Update]");
            sb.AppendLine($"    @{primaryKey.FieldName} {ConvertToSqlType(primaryKey)},");
            foreach (var field in table.Fields.Where(f => !f.IsPrimaryKey))
            {
                sb.AppendLine($"    @{field.FieldName} {ConvertToSqlType(field)},");
            }
            sb.Remove(sb.Length - Environment.NewLine.Length - 1, 1); // 删除最后一个逗号
            sb.AppendLine("AS");
            sb.AppendLine("begin");
            sb.AppendLine($"    update [dbo].[{table.TableName}]");
            sb.AppendLine($"    set {string.Join(", ", table.Fields.Where(f => !f.IsPrimaryKey).Select(f => "[" + f.FieldName + "] = @" + f.FieldName))}");
            sb.AppendLine($"    where [{primaryKey.FieldName}] = @{primaryKey.FieldName}");
            sb.AppendLine("    return @@rowcount");
            sb.AppendLine("end");
            return sb.ToString();
        }

        public static string GenerateModelProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new InvalidOperationException("Table must have a primary key field.");
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HuoQu")}{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YiTiaoJiLu")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_GetModel]");
            sb.AppendLine($"    @{primaryKey.FieldName} {ConvertToSqlType(primaryKey)}");
            sb.AppendLine("AS");
            sb.AppendLine("begin");
            sb.AppendLine($"    select * from [dbo].[{table.TableName}]");
            sb.AppendLine($"    where Del=0 and [{primaryKey.FieldName}] = @{primaryKey.FieldName}");
            sb.AppendLine("end");
            return sb.ToString();
        }

        public static string GenerateSelectProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DuQuJiLuLieBiao")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_Get]");
            sb.AppendLine("    @StartRecord int, ");
            sb.AppendLine("    @EndRecord int");
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine($"    select a.*from(");
            sb.AppendLine($"    select row_number() over(order by  n.[{primaryKey.FieldName}] desc) as aid ,n.* FROM  [dbo].[{table.TableName}] as n where n.del=0) as a");
            sb.AppendLine($"    where a.aid between @StartRecord and (@EndRecord+@StartRecord-1) order by aid asc");
            sb.AppendLine("end");
            return sb.ToString();
        }
        public static string GenerateSelectCountProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DuQuJiLuLieBiao")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_GetCount]");
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine($"    select Count(n.[{primaryKey.FieldName}]) as Num from  [dbo].[{table.TableName}] as n where n.del=0");
            sb.AppendLine("end");
            return sb.ToString();
        }
        public static string GenerateSearchProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DuQuJiLuLieBiao")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_Search]");
            sb.AppendLine("    @StartRecord int, ");
            sb.AppendLine("    @EndRecord int,");
            sb.AppendLine("    @Title nvarchar(50),");
            sb.AppendLine("    @BigID int");
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine("    declare @s nvarchar(MAX)");
            sb.AppendLine("    declare @searchs nvarchar(2000) = ''");
            sb.AppendLine("    if @Title <> ''");
            sb.AppendLine("    begin");
            sb.AppendLine("    set @searchs = @searchs + ' and charindex(@Title, n.Title) > 0';");
            sb.AppendLine("    end");
            sb.AppendLine("    if @BigID <> -1");
            sb.AppendLine("    begin");
            sb.AppendLine("    set @searchs = @searchs + ' and n.BigID=@BigID'");
            sb.AppendLine("    end");
            sb.AppendLine("    set @s ='select a.*from(");
            sb.AppendLine($"    select row_number() over(order by  n.[{primaryKey.FieldName}] desc) as aid ,n.* FROM  [dbo].[{table.TableName}] as n where n.del=0  '+@searchs+') as a");
            sb.AppendLine($"    where a.aid between @StartRecord and (@EndRecord+@StartRecord-1) order by aid asc '");
            sb.AppendLine($"    print @s;");
            sb.AppendLine($"    EXEC sp_executesql @s, N'@Title nvarchar(50),@BigID int,@StartRecord int,@EndRecord int', @Title,@BigID,@StartRecord,@EndRecord ");
            sb.AppendLine("end");
            return sb.ToString();
        }
        public static string GenerateSearchCountProcedure(ProjectTableList.ProjectTableModel table, string projectNameEn, IHttpContextAccessor _httpContextAccessor)
        {
            var primaryKey = table.Fields.FirstOrDefault(f => f.IsPrimaryKey);
            if (primaryKey == null)
            {
                throw new Exception(TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "ZhuJianZiDuanWeiDingYi"));
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "DuQuJiLuLieBiao")}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuMingCheng")}：{projectNameEn}");
            sb.AppendLine($"--{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoMingCheng")}：{table.TableName}{table.Remarks}");
            sb.AppendLine($"--BY:");
            sb.AppendLine($"--DateTime:{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
            sb.AppendLine($"------------------------------------");
            sb.AppendLine($"Create Procedure [dbo].[{table.TableName}_SearchCount]");
            sb.AppendLine("    @Title nvarchar(50),");
            sb.AppendLine("    @BigID int");
            sb.AppendLine("as");
            sb.AppendLine("begin");
            sb.AppendLine("    declare @s nvarchar(MAX)");
            sb.AppendLine("    declare @searchs nvarchar(2000) = ''");
            sb.AppendLine("    if @Title <> ''");
            sb.AppendLine("    begin");
            sb.AppendLine("    set @searchs = @searchs + ' and charindex(@Title, n.Title) > 0';");
            sb.AppendLine("    end");
            sb.AppendLine("    if @BigID <> -1");
            sb.AppendLine("    begin");
            sb.AppendLine("    set @searchs = @searchs + ' and n.BigID=@BigID'");
            sb.AppendLine("    end");
            sb.AppendLine($"    set @s ='select Count(n.[{primaryKey.FieldName}]) as Num from  [dbo].[{table.TableName}] as n where n.del=0 '+@searchs");
            sb.AppendLine($"    print @s;");
            sb.AppendLine($"    EXEC sp_executesql @s, N'@Title nvarchar(50),@BigID int', @Title,@BigID");
            sb.AppendLine("end");
            return sb.ToString();
        }
        static string ConvertToSqlType(ProjectTableList.Field field)
        {
            string sqlType;
            var FieldDataType = field.DataType.ToLower();
            if (FieldDataType.Contains("varchar(") || FieldDataType.Contains("nvarchar("))
            {
                return field.DataType;
            }
            if (FieldDataType.Contains("decimal("))
            {
                return field.DataType;
            }
            switch (FieldDataType)
            {
                case "int":
                    sqlType = "int";
                    break;
                case "bigint":
                    sqlType = "bigint";
                    break;
                case "smallint":
                    sqlType = "smallint";
                    break;
                case "tinyint":
                    sqlType = "tinyint";
                    break;
                case "bit":
                    sqlType = "bit";
                    break;
                case "float":
                    sqlType = "float";
                    break;
                case "decimal":
                    sqlType = "decimal(18,2)";
                    break;
                case "double":
                    sqlType = "float";
                    break;
                case "datetime":
                    sqlType = "datetime";
                    break;
                case "string":
                case "varchar":
                    sqlType = $"VARCHAR({GetLength(field.DefaultValue, 50)})";
                    break;
                case "nvarchar":
                    sqlType = $"NVARCHAR({GetLength(field.DefaultValue, 50)})";
                    break;
                case "text":
                    sqlType = "text";
                    break;
                case "ntext":
                    sqlType = "ntext";
                    break;
                default:
                    sqlType = "nvarchar(200)";
                    break;
            }
            return sqlType;
        }
        static int GetLength(string defaultValue, int defaultLength)
        {
            if (defaultValue != null && (defaultValue.StartsWith("nvarchar") || defaultValue.StartsWith("varchar")))
            {
                var str = defaultValue.Split('(').Last().Split(')').First();
                if (int.TryParse(str, out int length))
                {
                    return length;
                }
            }
            return defaultLength;
        }
    }
}
