/*
 * Keeps the project list as one JSON array in ProjectData/Projects.json, resolved against the
 * process's current directory, and offers list, add, update and delete endpoints over it. Each
 * call reads the whole file, changes the list in memory and rewrites the whole file indented;
 * nothing is cached between requests. Responses use ApiResponse with code 0 on success, and 400 or
 * 404 otherwise, with messages looked up by translation key.
 */
using ApiResponse;
using Microsoft.AspNetCore.Mvc;
using Project;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ProjectController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly string filePath = "ProjectData/Projects.json";
        public ProjectController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        [HttpGet("Get")]
        public ActionResult<ApiResponse<IEnumerable<ProjectModel>>> Get()
        {
            List<ProjectModel> projects;
            // A missing file is treated as an empty list, not an error, and is not created here.
            if (!System.IO.File.Exists(filePath))
            {
                projects = new List<ProjectModel>();
            }
            else
            {
                var json = System.IO.File.ReadAllText(filePath);
                projects = JsonSerializer.Deserialize<List<ProjectModel>>(json) ?? new List<ProjectModel>();
            }
            // Higher Sorts values come first, and ties keep their order from the file.
            projects = projects.OrderByDescending(d => d.Sorts).ToList();
            return Ok(new ApiResponse<IEnumerable<ProjectModel>> { code = 0, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"), count = projects.Count, data = projects });
        }

        [HttpPost("Add")]
        public ActionResult<ApiResponse<int>> Add([FromForm] string ProjectNameEn, [FromForm] int Sorts, [FromForm] string ProjectNameCn, [FromForm] string About)
        {
            // Both names are required, and Sorts may be 0 but not negative. A blank About is
            // stored as an empty string.
            if (string.IsNullOrWhiteSpace(ProjectNameEn) || string.IsNullOrWhiteSpace(ProjectNameCn) || Sorts < 0)
            {
                return BadRequest(new ApiResponse<int> { code = 400, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CanShuCuoWu"), count = 0, data = 0 });
            }
            if (string.IsNullOrWhiteSpace(About))
            {
                About = "";
            }
            List<ProjectModel> projects = new List<ProjectModel>();
            if (System.IO.File.Exists(filePath))
            {
                var json = System.IO.File.ReadAllText(filePath);
                projects = JsonSerializer.Deserialize<List<ProjectModel>>(json) ?? new List<ProjectModel>();
            }
            // The new ID is one more than the current maximum, so an ID can be reused. With 1, 2
            // and 3 stored, deleting 3 and then adding gives the new project 3 again. An empty
            // list starts at 1.
            int maxId = projects.Any() ? projects.Max(d => d.ProjectID) + 1 : 1;
            var newProject = new ProjectModel
            {
                ProjectID = maxId,
                ProjectNameEn = ProjectNameEn,
                Sorts = Sorts,
                ProjectNameCn = ProjectNameCn,
                About = About
            };
            projects.Add(newProject);
            var options = new JsonSerializerOptions { WriteIndented = true };
            var updatedJson = JsonSerializer.Serialize(projects, options);
            // WriteAllText creates the file if it is absent, so the first Add starts the list.
            System.IO.File.WriteAllText(filePath, updatedJson);
            return Ok(new ApiResponse<int> { code = 0, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ChengGong"), count = 1, data = 1 });
        }

        [HttpPost("Update")]
        public ActionResult<ApiResponse<int>> Update([FromForm] int ProjectID, [FromForm] string ProjectNameEn, [FromForm] int Sorts, [FromForm] string ProjectNameCn, [FromForm] string About)
        {
            // ProjectID must be positive; the other checks match Add.
            if (string.IsNullOrWhiteSpace(ProjectNameEn) || string.IsNullOrWhiteSpace(ProjectNameCn) || Sorts < 0 || ProjectID <= 0)
            {
                return BadRequest(new ApiResponse<int> { code = 400, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CanShuCuoWu"), count = 0, data = 0 });
            }
            if (string.IsNullOrWhiteSpace(About))
            {
                About = "";
            }
            List<ProjectModel> projects;
            if (System.IO.File.Exists(filePath))
            {
                var json = System.IO.File.ReadAllText(filePath);
                projects = JsonSerializer.Deserialize<List<ProjectModel>>(json) ?? new List<ProjectModel>();
            }
            else
            {
                return NotFound(new ApiResponse<int> { code = 404, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShuJuWenJianBuCunZai"), count = 0, data = 0 });
            }
            // All four editable fields are overwritten, while ProjectID itself stays the same.
            var existingProject = projects.FirstOrDefault(d => d.ProjectID == ProjectID);
            if (existingProject == null)
            {
                return NotFound(new ApiResponse<int> { code = 404, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "未找到指定项目"), count = 0, data = 0 });
            }
            existingProject.ProjectNameEn = ProjectNameEn;
            existingProject.Sorts = Sorts;
            existingProject.ProjectNameCn = ProjectNameCn;
            existingProject.About = About;
            var options = new JsonSerializerOptions { WriteIndented = true };
            var updatedJson = JsonSerializer.Serialize(projects, options);
            System.IO.File.WriteAllText(filePath, updatedJson);
            return Ok(new ApiResponse<int> { code = 0, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "XiuGaiChengGong"), count = 1, data = 1 });
        }

        [HttpPost("Delete")]
        public ActionResult<ApiResponse<int>> Delete([FromForm] string ids)
        {
            if (string.IsNullOrWhiteSpace(ids))
            {
                return BadRequest(new ApiResponse<int> { code = 400, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "CanShuCuoWu"), count = 0, data = 0 });
            }

            if (!System.IO.File.Exists(filePath))
            {
                return NotFound(new ApiResponse<int> { code = 404, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShuJuWenJianBuCunZai"), count = 0, data = 0 });
            }

            var json = System.IO.File.ReadAllText(filePath);
            var projects = JsonSerializer.Deserialize<List<ProjectModel>>(json) ?? new List<ProjectModel>();

            // Parts that do not parse as integers after trimming are dropped, so "3, x,5" yields 3
            // and 5. A repeated ID is removed once; its second pass finds nothing and is not
            // counted.
            var idList = ids.Split(',').Where(id => int.TryParse(id.Trim(), out _))
                             .Select(id => int.Parse(id.Trim())).ToList();
            var deletedIds = new List<int>();
            foreach (var id in idList)
            {
                var existingProject = projects.FirstOrDefault(d => d.ProjectID == id);
                if (existingProject != null)
                {
                    projects.Remove(existingProject);
                    deletedIds.Add(id);
                }
            }

            // When no listed ID matched, the file is left untouched and 404 is returned.
            if (deletedIds.Count == 0)
            {
                return NotFound(new ApiResponse<int> { code = 404, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "未找到指定项目"), count = 0, data = 0 });
            }

            var options = new JsonSerializerOptions { WriteIndented = true };
            string updatedJson = JsonSerializer.Serialize(projects, options);
            System.IO.File.WriteAllText(filePath, updatedJson);
            // count is always 1, while data holds how many projects were removed.
            return Ok(new ApiResponse<int> { code = 0, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "ShanChuChengGong"), count = 1, data = deletedIds.Count });
        }

      

      
    }
}
