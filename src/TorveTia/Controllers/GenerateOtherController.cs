using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using static Project.ProjectTableList;
using System.Text;
using System.Text.Json;
using Tools;

namespace TorveTia.Controllers
{

    [Route("api/[controller]")]
    [ApiController]
    public class GenerateOtherController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public GenerateOtherController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        private string GetFilePath(string projectNameEn)
        {
            string baseDirectory = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string basePrefix = Path.EndsInDirectorySeparator(baseDirectory) ? baseDirectory : baseDirectory + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, $"{projectNameEn}.json"));
            if (!fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                return null;
            }
            return fullPath;
        }

        [HttpGet("GenerateOther/{projectNameEn}/{tableName}")]
        public async Task<IActionResult> GenerateOther(string projectNameEn, string tableName)
        {
            string filePath = GetFilePath(projectNameEn);
            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }
            var jsonString = await System.IO.File.ReadAllTextAsync(filePath);

            var projectTables = JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonString);

            var tableModel = projectTables.FirstOrDefault(t => t.TableName == tableName);
            if (tableModel == null)
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }

            string resultTop = GenerateTop(tableModel.TableName, tableModel.Fields);
            string resultGet = GenerateGet(tableModel.TableName, tableModel.Fields);
            string resultPost = GeneratePost(tableModel.TableName, tableModel.Fields);
            string resultNull = GenerateNull(tableModel.TableName, tableModel.Fields);
            string resultNullTo = GenerateNullTo(tableModel.TableName, tableModel.Fields);
            string resultSet = GenerateSet(tableModel.TableName, tableModel.Fields);

            return Ok(new
            {
                success = true,
                TopCode = resultTop,
                GetCode = resultGet,
                POSTCode = resultPost,
                NullCode = resultNull,
                SetCode = resultSet,
                NullCodeTo = resultNullTo
            });
        }
        private string GenerateTop(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("//前端提交参数");
            foreach (var field in fields)
            {
                sb.AppendLine($"{field.FieldName}:data.field.{field.FieldName},");
            }
            sb.AppendLine();
            return sb.ToString();
        }

        private string GenerateGet(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"//API{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JieShouCanShu")}-GET");
            int i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"[FromQuery] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($"[FromQuery] string {field.FieldName} ");
                    }

                }
                else
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($",[FromQuery] int {field.FieldName} ");
                    }
                    else
                    {
                        sb.AppendLine($",[FromQuery] string {field.FieldName} ");
                    }
                }

                i++;
            }
            sb.AppendLine();
            return sb.ToString();
        }
        private string GeneratePost(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"//API{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "JieShouCanShu")}-Post");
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

            sb.AppendLine();
            return sb.ToString();
        }
        private string GenerateNull(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HouDuanCanShuPanDuan")}");
            int i = 0;
            foreach (var field in fields)
            {
                if (i == 0)
                {
                    if (GetSqlDbType(field.DataType).Contains("Int"))
                    {
                        sb.AppendLine($"{field.FieldName}<0 ");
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
                    else
                    {
                        sb.AppendLine($"||string.IsNullOrWhiteSpace({field.FieldName}) ");
                    }
                }

                i++;
            }

            sb.AppendLine();
            return sb.ToString();
        }
        private string GenerateNullTo(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HouDuanCanShuPanDuan")}-{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "FuKongZhi")}");
            foreach (var field in fields)
            {
                if (!GetSqlDbType(field.DataType).Contains("Int") && !GetSqlDbType(field.DataType).Contains("DateTime"))
                {

                    sb.AppendLine($"//{field.FieldName}{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiaoYan")}");
                    sb.AppendLine($"if(string.IsNullOrWhiteSpace({field.FieldName}))");
                    sb.AppendLine("{ ");
                    sb.AppendLine($"{field.FieldName}=\"\" ;");
                    sb.AppendLine("}");

                }
            }
            sb.AppendLine();
            return sb.ToString();
        }
        private string GenerateSet(string tableName, List<Field> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"//{TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "HouDuanCanShuFuZhi")}");
            foreach (var field in fields)
            {
                sb.AppendLine($"{field.FieldName}={field.FieldName},// {field.Description} ");
            }

            sb.AppendLine();
            return sb.ToString();
        }
        private static string GetSqlDbType(string dataType)
        {
            return dataType.ToLower() switch
            {
                "int" => "Int",
                "bigint" => "BigInt",
                "nvarchar" => "NVarChar",
                "varchar" => "NVarChar",
                "datetime" => "DateTime",
                _ => "NVarChar",
            };
        }
    }
}
