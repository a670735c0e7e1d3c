using Language;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using static Project.ProjectTableList;
using System.Text;
using System.Text.Json;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ProjectTableController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public ProjectTableController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        private string GetFilePath(string projectNameEn)
        {
            return ResolveDataFilePath(projectNameEn + ".json");
        }

        private static string ResolveDataFilePath(string fileName)
        {
            string baseDir = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), "ProjectData"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            if (!fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                throw new ArgumentException("Invalid project name.", nameof(fileName));
            }
            return fullPath;
        }

        /// <summary>
        /// 获取所有表单数据
        /// </summary>
        [HttpGet("GetAllTables/{projectNameEn}")]
        public async Task<IActionResult> GetAllTables(string projectNameEn)
        {
            string filePath = GetFilePath(projectNameEn);

            List<ProjectTableModel> list;

            if (!System.IO.File.Exists(filePath))
            {
                list = new List<ProjectTableModel>();
            }
            else
            {
                string json = await System.IO.File.ReadAllTextAsync(filePath);

                list = JsonSerializer.Deserialize<List<ProjectTableModel>>(json) ?? new List<ProjectTableModel>();
            }

            // 按 SortOrder 倒序排序（降序）
            list = list.OrderByDescending(d => d.SortOrder).ToList();

            return Ok(new ApiResponse.ApiResponse<IEnumerable<ProjectTableModel>>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"),
                count = list.Count,
                data = list
            });
        }


        /// <summary>
        /// 根据表名获取单个表数据
        /// </summary>
        [HttpGet("GetTable/{projectNameEn}/{TableID}")]
        public async Task<IActionResult> GetTable(string projectNameEn, int TableID)
        {

            string filePath = GetFilePath(projectNameEn);

            List<ProjectTableModel> list;

            if (!System.IO.File.Exists(filePath))
            {
                list = new List<ProjectTableModel>();
            }
            else
            {
                string json = await System.IO.File.ReadAllTextAsync(filePath);
                list = JsonSerializer.Deserialize<List<ProjectTableModel>>(json) ?? new List<ProjectTableModel>();
            }

            var table = list.FirstOrDefault(t => t.TableID == TableID);
            if (table == null)
            {
                return NotFound(new ApiResponse.ApiResponse<int>
                {
                    code = 404,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingBiao"),
                    count = 0,
                    data = 0
                });
            }
            return Ok(new ApiResponse.ApiResponse<ProjectTableModel>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"),
                count = 1,
                data = table
            });
        }


        /// <summary>
        /// 添加表
        /// </summary>
        [HttpPost("{projectNameEn}/add")]
        public async Task<IActionResult> Add(string projectNameEn, [FromBody] ProjectTableModel table)
        {
            // 使用全局路径
            string filePath = GetFilePath(projectNameEn);

            // 确保目录存在
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            Console.WriteLine(projectNameEn);
            Console.WriteLine(filePath);

            List<ProjectTableModel> list = new();
            if (System.IO.File.Exists(filePath))
            {
                // 尝试读取文件内容
                string json = await System.IO.File.ReadAllTextAsync(filePath, Encoding.UTF8);
                list = JsonSerializer.Deserialize<List<ProjectTableModel>>(json) ?? new List<ProjectTableModel>();
            }

            // 自动生成 TableID
            table.TableID = list.Count > 0 ? list.Max(t => t.TableID) + 1 : 1;
            list.Add(table);

            // 写入文件
            string newJson = JsonSerializer.Serialize(list, new JsonSerializerOptions { WriteIndented = true });
            await System.IO.File.WriteAllTextAsync(filePath, newJson, Encoding.UTF8);

            return Ok(new ApiResponse.ApiResponse<int>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"),
                count = 1,
                data = 1
            });
        }


        /// <summary>
        /// 修改表
        /// </summary>
        [HttpPost("{projectNameEn}/Update")]
        public async Task<IActionResult> Update(string projectNameEn, [FromBody] ProjectTableModel table)
        {
            if (string.IsNullOrWhiteSpace(projectNameEn))
            {
                return BadRequest(new ApiResponse.ApiResponse<int>
                {
                    code = 400,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CanShuCuoWu"),
                    count = 0,
                    data = 0
                });
            }

            string filePath = GetFilePath(projectNameEn);

            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new ApiResponse.ApiResponse<int>
                {
                    code = 404,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "ShuJuWenJianBuCunZai"), // 数据文件不存在
                    count = 0,
                    data = 0
                });
            }

            string json = await System.IO.File.ReadAllTextAsync(filePath);
            var list = JsonSerializer.Deserialize<List<ProjectTableModel>>(json) ?? new List<ProjectTableModel>();

            var existing = list.FirstOrDefault(t => t.TableID == table.TableID);

            if (existing == null)
            {
                return NotFound(new ApiResponse.ApiResponse<int>
                {
                    code = 404,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingBiao"), // 未找到指定表
                    count = 0,
                    data = 0
                });
            }

            // 更新字段内容
            existing.TableName = table.TableName;
            existing.SortOrder = table.SortOrder;
            existing.Remarks = table.Remarks;
            existing.About = table.About;
            existing.Fields = table.Fields;

            string updatedJson = JsonSerializer.Serialize(list, new JsonSerializerOptions { WriteIndented = true });
            await System.IO.File.WriteAllTextAsync(filePath, updatedJson);

            return Ok(new ApiResponse.ApiResponse<int>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "XiuGaiChengGong"), // 修改成功
                count = 1,
                data = 1
            });
        }



        /// <summary>
        /// 批量删除表
        /// </summary>
        [HttpPost("Delete")]
        public async Task<IActionResult> Delete([FromForm] string projectNameEn, [FromForm] string ids)
        {
            if (string.IsNullOrWhiteSpace(projectNameEn) || string.IsNullOrWhiteSpace(ids))
            {
                return BadRequest(new ApiResponse.ApiResponse<int>
                {
                    code = 400,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CanShuCuoWu"),
                    count = 0,
                    data = 0
                });
            }

            string filePath = GetFilePath(projectNameEn);

            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new ApiResponse.ApiResponse<int>
                {
                    code = 404,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingBiao"),
                    count = 0,
                    data = 0
                });
            }

            string json = await System.IO.File.ReadAllTextAsync(filePath);
            var list = JsonSerializer.Deserialize<List<ProjectTableModel>>(json) ?? new List<ProjectTableModel>();

            var idList = ids.Split(',')
                            .Where(id => int.TryParse(id.Trim(), out _))
                            .Select(id => int.Parse(id.Trim()))
                            .ToList();

            var deletedIds = new List<int>();
            foreach (var id in idList)
            {
                var item = list.FirstOrDefault(d => d.TableID == id);
                if (item != null)
                {
                    list.Remove(item);
                    deletedIds.Add(id);
                }
            }
            // Nothing matched: code 404 in an answer the list's delete handler shows
            if (deletedIds.Count == 0)
            {
                return Ok(new ApiResponse.ApiResponse<int>
                {
                    code = 404,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingBiao"),
                    count = 0,
                    data = 0
                });
            }

            string updatedJson = JsonSerializer.Serialize(list, new JsonSerializerOptions { WriteIndented = true });
            await System.IO.File.WriteAllTextAsync(filePath, updatedJson);

            return Ok(new ApiResponse.ApiResponse<int>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor), "ShanChuChengGong"),
                count = 1,
                data = 1
            });
        }



        /// <summary>
        /// 复制指定表到目标项目
        /// </summary>
        [HttpPost("CopyTables/{sourceProjectName}/{targetProjectName}")]
        public async Task<IActionResult> CopyTables(string sourceProjectName, string targetProjectName, [FromBody] List<int> tableIDs)
        {
            if (tableIDs == null || !tableIDs.Any())
            {
                return BadRequest(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhiDingYaoFuZhiBiaoID") });
            }

            string sourceFilePath = GetFilePath(sourceProjectName);
            string targetFilePath = GetFilePath(targetProjectName);

            Console.WriteLine(targetFilePath);

            // 确保目录存在
            Directory.CreateDirectory(Path.GetDirectoryName(targetFilePath));

            if (!System.IO.File.Exists(sourceFilePath))
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "XiangMuWenJianWeiZhaoDao") });
            }

            string jsonSource = await System.IO.File.ReadAllTextAsync(sourceFilePath);
            var sourceList = JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonSource) ?? new List<ProjectTableModel>();

            var tablesToCopy = sourceList.Where(t => tableIDs.Contains(t.TableID)).ToList();

            if (!tablesToCopy.Any())
            {
                return NotFound(new { success = false, message = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDaoZhiDingBiao") });
            }

            List<ProjectTableModel> targetList;
            if (System.IO.File.Exists(targetFilePath))
            {
                string jsonTarget = await System.IO.File.ReadAllTextAsync(targetFilePath);
                targetList = JsonSerializer.Deserialize<List<ProjectTableModel>>(jsonTarget) ?? new List<ProjectTableModel>();
            }
            else
            {
                targetList = new List<ProjectTableModel>();
            }

            var copiedIDs = new List<int>();

            foreach (var table in tablesToCopy)
            {
                int newTableID = targetList.Any() ? targetList.Max(t => t.TableID) + 1 : 1;

                var newTable = new ProjectTableModel
                {
                    TableID = newTableID,
                    TableName = table.TableName + "_" + TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "FuZhi"), // "FuZhi"
                    Remarks = table.Remarks,
                    About = table.About,
                    SortOrder = targetList.Count + 1,
                    Fields = table.Fields.Select(f => new Field
                    {
                        FieldName = f.FieldName,
                        DataType = f.DataType,
                        IsPrimaryKey = f.IsPrimaryKey,
                        IsNotNull = f.IsNotNull,
                        IsAutoIncrement = f.IsAutoIncrement,
                        Description = f.Description,
                        DefaultValue = f.DefaultValue,
                        Remarks = f.Remarks
                    }).ToList()
                };

                targetList.Add(newTable);
                copiedIDs.Add(newTableID);
            }

            string jsonOut = JsonSerializer.Serialize(targetList, new JsonSerializerOptions { WriteIndented = true });
            await System.IO.File.WriteAllTextAsync(targetFilePath, jsonOut);

            return Ok(new ApiResponse.ApiResponse<int>
            {
                code = 0,
                msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BiaoFuZhiChengGong"), //"BiaoFuZhiChengGong"
                count = 1,
                data = 1
            });
        }


        /// <summary>
        /// 获取表的备份文件路径
        /// </summary>
        private string GetBackupFilePath(string tableName)
        {
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            return ResolveDataFilePath($"{tableName}_{timestamp}.json");
        }

        /// <summary>
        /// 将指定项目的表备份为一个独立的 JSON 文件。
        /// </summary>
        /// <param name="projectNameEn">项目英文名</param>
        /// <returns>备份成功或失败的响应结果对象：
        /// {
        ///     code = 0,   // 0 成功，400 文件不存在，500 异常
        ///     msg = "备份成功" / "原表文件 xxx.json 未找到" / "备份过程中发生错误: ...",
        ///     count = 1,
        ///     data = 1
        /// }
        /// </returns>
        [HttpPost("BackupTable/{projectNameEn}")]
        public async Task<IActionResult> BackupTable(string projectNameEn)
        {
            try
            {
                // 获取原始文件路径
                string sourceFilePath = GetFilePath(projectNameEn);

                if (!System.IO.File.Exists(sourceFilePath))
                {
                    return Ok(new ApiResponse.ApiResponse<int>
                    {
                        code = 400,
                        msg = $"{TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "YuanBiaoWenJian")} {projectNameEn}.json {TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "WeiZhaoDao")}",
                        count = 0,
                        data = 0
                    });
                }

                // 构造备份文件路径
                string backupFilePath = GetBackupFilePath(projectNameEn);

                // 直接复制为备份文件
                string content = await System.IO.File.ReadAllTextAsync(sourceFilePath);
                await System.IO.File.WriteAllTextAsync(backupFilePath, content);

                return Ok(new ApiResponse.ApiResponse<int>
                {
                    code = 0,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BeiFenChengGong"),//备份成功
                    count = 1,
                    data = 1
                });
            }
            catch (Exception ex)
            {
                return Ok(new ApiResponse.ApiResponse<int>
                {
                    code = 500,
                    msg = TranslationService.GetTranslation(LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "BeiFenGuoChengCuoWu") + ex.Message,//备份过程中发生错误:
                    count = 0,
                    data = 0
                });
            }
        }



    }
}
