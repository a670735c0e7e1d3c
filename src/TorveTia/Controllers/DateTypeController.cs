/*
 * Serves create, read, update and delete endpoints for date-type records under api/DateType. The
 * records live as one JSON array in a single file. Every action reads the whole file into a list,
 * changes the list in memory and writes all of it back, so the file is the only state the actions
 * share. Each request sees whatever the last write left. Responses are wrapped in ApiResponse with
 * code 0 on success or the HTTP status number on failure. The message text comes from
 * Tools.TranslationService, keyed by the value from Language.LanguageDal.GetCookie.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Text.Json;
using ApiResponse;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class DateTypeController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        /// <summary>
        /// Relative path, so it resolves against the process working directory; the ProjectData
        /// folder must exist or File.WriteAllText throws.
        /// </summary>
        private readonly string filePath = "ProjectData/DateType.json";
        public DateTypeController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        [HttpGet("Get")]
        public ActionResult<ApiResponse<IEnumerable<DateType.DateTypeModel>>> Get()
        {
            // A missing file counts as an empty list rather than an error, so Get still answers
            // code 0 with count 0.
            List<DateType.DateTypeModel> pagedData;
            if (!System.IO.File.Exists(filePath))
            {
                pagedData = new List<DateType.DateTypeModel>();
            }
            else
            {
                string existingJson = System.IO.File.ReadAllText(filePath);
                // The null fallback covers a file whose whole content is the JSON literal null.
                pagedData = JsonSerializer.Deserialize<List<DateType.DateTypeModel>>(existingJson) ?? new List<DateType.DateTypeModel>();
            }
            // Highest Sorts first; records with equal Sorts keep their file order because
            // OrderByDescending is a stable sort. For example, Sorts 1, 5, 3 come back as 5, 3, 1.
            pagedData = pagedData.OrderByDescending(d => d.Sorts).ToList();
            // count is the total number of records, since the whole list is returned in one
            // response.
            return Ok(new ApiResponse<IEnumerable<DateType.DateTypeModel>>
            {
                code = 0,
                msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"),
                count = pagedData.Count,
                data = pagedData
            });
        }
        [HttpPost("Add")]
        public ActionResult<ApiResponse<int>> Add(
            [FromForm] string Title
    ,
            [FromForm] int Sorts
    ,
            [FromForm] string DataType
            )
        {
            // Blank or whitespace-only Title or DataType and negative Sorts are rejected with 400
            // before the file is touched; Sorts 0 is allowed.
            if (string.IsNullOrWhiteSpace(Title) || string.IsNullOrWhiteSpace(DataType) || Sorts < 0)
            {
                return BadRequest(new ApiResponse<int>
                {
                    code = 400,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "CanShuCuoWu"),
                    count = 0,
                    data = 0
                });
            }
            // Starts empty so that the first Add on a missing file creates it with a single
            // record.
            List<DateType.DateTypeModel> pagedData = new();
            // 读取现有数据
            if (System.IO.File.Exists(filePath))
            {
                string existingJson = System.IO.File.ReadAllText(filePath);
                pagedData = JsonSerializer.Deserialize<List<DateType.DateTypeModel>>(existingJson) ?? new List<DateType.DateTypeModel>();
            }
            // 生成自增ID
            int newId = pagedData.Any() ? pagedData.Max(d => d.ID) + 1 : 1;
            // newId is one more than the largest existing ID, not the record count, so gaps left
            // by Delete are never reused. IDs 1, 3, 7 give 8, and an empty list gives 1.
            var newData = new DateType.DateTypeModel
            {
                ID = newId
    ,
                Title = Title
    ,
                Sorts = Sorts
    ,
                DataType = DataType
            };
            pagedData.Add(newData);
            var options = new JsonSerializerOptions { WriteIndented = true };
            string updatedJson = JsonSerializer.Serialize(pagedData, options);
            // The whole list, not just the new record, is written back in indented form, replacing
            // the previous file content.
            System.IO.File.WriteAllText(filePath, updatedJson);
            // A successful Add reports count 1 and data 1, not the new ID.
            return Ok(new ApiResponse<int>
            {
                code = 0,
                msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"),
                count = 1,
                data = 1
            });
        }
        [HttpPost("Update")]
        public ActionResult<ApiResponse<int>> Update(
            [FromForm] int ID
    ,
            [FromForm] string Title
    ,
            [FromForm] int Sorts
    ,
            [FromForm] string DataType
            )
        {
            // Same checks as Add, plus ID must be positive, since Add never issues an ID below 1.
            if (string.IsNullOrWhiteSpace(Title) || string.IsNullOrWhiteSpace(DataType) || Sorts < 0 || ID <= 0)
            {
                return BadRequest(new ApiResponse<int>
                {
                    code = 400,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "CanShuCuoWu"),
                    count = 0,
                    data = 0
                });
            }
            List<DateType.DateTypeModel> pagedData;
            if (System.IO.File.Exists(filePath))
            {
                string existingJson = System.IO.File.ReadAllText(filePath);
                pagedData = JsonSerializer.Deserialize<List<DateType.DateTypeModel>>(existingJson) ?? new List<DateType.DateTypeModel>();
            }
            else
            {
                // Unlike Get and Add, a missing file is a 404 here, because there is no record to
                // update.
                return NotFound(new ApiResponse<int>
                {
                    code = 404,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShuJuWenJianBuCunZai"),
                    count = 0,
                    data = 0
                });
            }
            // 查找并更新指定ID的数据
            var dataToUpdate = pagedData.FirstOrDefault(d => d.ID == ID);
            // An ID absent from the file returns 404 and leaves the file unchanged.
            if (dataToUpdate == null)
            {
                return NotFound(new ApiResponse<int>
                {
                    code = 404,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingXiangMu"),
                    count = 0,
                    data = 0
                });
            }
            // This changes the object held inside pagedData, so serializing pagedData below
            // carries the edit; the record's ID is kept.
            dataToUpdate.Title = Title;
            dataToUpdate.Sorts = Sorts;
            dataToUpdate.DataType = DataType;
            var options = new JsonSerializerOptions { WriteIndented = true };
            string updatedJson = JsonSerializer.Serialize(pagedData, options);
            System.IO.File.WriteAllText(filePath, updatedJson);
            return Ok(new ApiResponse<int>
            {
                code = 0,
                msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "XiuGaiChengGong"),
                count = 1,
                data = 1
            });
        }
        [HttpPost("Delete")]
        public ActionResult<ApiResponse<int>> Delete([FromForm] string ids)
        {
            // Only an empty or whitespace-only ids string is rejected here; a string with no valid
            // numbers passes and ends in the 404 below.
            if (string.IsNullOrWhiteSpace(ids))
            {
                return BadRequest(new ApiResponse<int>
                {
                    code = 400,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "CanShuCuoWu"),
                    count = 0,
                    data = 0
                });
            }
            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new ApiResponse<int>
                {
                    code = 404,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShuJuWenJianBuCunZai"),
                    count = 0,
                    data = 0
                });
            }
            string existingJson = System.IO.File.ReadAllText(filePath);
            var pagedData = JsonSerializer.Deserialize<List<DateType.DateTypeModel>>(existingJson) ?? new List<DateType.DateTypeModel>();
            // 解析要删除的ID列表
            var idsToDelete = ids.Split(',')
                .Where(id => int.TryParse(id.Trim(), out _))
                .Select(id => int.Parse(id.Trim()))
                .ToList();
            // ids is split on commas, and pieces that are not integers after trimming are dropped,
            // so "3, x,5" targets 3 and 5. deletedIds gathers only IDs that were found. A repeated
            // ID such as "3,3" counts once, because the second lookup finds nothing.
            var deletedIds = new List<int>();
            // 查找并删除指定ID的数据
            foreach (var id in idsToDelete)
            {
                // Only the first record with this ID is removed per listed ID.
                var dataToDelete = pagedData.FirstOrDefault(d => d.ID == id);
                if (dataToDelete != null)
                {
                    pagedData.Remove(dataToDelete);
                    deletedIds.Add(id);
                }
            }
            // When nothing matched, this returns 404 without rewriting the file.
            if (deletedIds.Count == 0)
            {
                return NotFound(new ApiResponse<int>
                {
                    code = 404,
                    msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "WeiZhaoDaoZhiDingXiangMu"),
                    count = 0,
                    data = 0
                });
            }
            // 保存更新后的数据
            var options = new JsonSerializerOptions { WriteIndented = true };
            string updatedJson = JsonSerializer.Serialize(pagedData, options);
            System.IO.File.WriteAllText(filePath, updatedJson);
            // count is always 1, while data holds how many records were removed.
            return Ok(new ApiResponse<int>
            {
                code = 0,
                msg = Tools.TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShanChuChengGong"),
                count = 1,
                data = deletedIds.Count
            });
        }
    }
}
