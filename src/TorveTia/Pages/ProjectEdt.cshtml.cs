/*
 * Page model for editing one project. OnGet sets the language key and page metadata, then
 * dataBinds reads ProjectData/Projects.json. From that file it copies the project whose ProjectID
 * matches the query value into Model for the view.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Project;

namespace TorveTia.Pages {
    public class ProjectEdtModel : PageModel
    {
        public string LanguageKey = "";
        /// <summary>
        /// Defaults to -1, so a request without ProjectID keeps -1 and is redirected to Index by
        /// dataBinds.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public int ProjectID { get; set; } = -1;
        private readonly IHttpContextAccessor _httpContextAccessor;
        public ProjectEdtModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        /// <summary>
        /// Stays null when dataBinds redirects; on every path that renders the page it is set to a
        /// project or a blank ProjectModel.
        /// </summary>
        public ProjectModel Model { get; set; }
        public IActionResult OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
            return dataBinds();
        }
        public IActionResult dataBinds()
        {
            const string filePath = "ProjectData/Projects.json";
            if (ProjectID != -1)
            {
                // 从JSON文件加载数据
                List<ProjectModel> pagedData;
                if (!System.IO.File.Exists(filePath))
                {
                    pagedData = new List<ProjectModel>();
                }
                else
                {
                    string existingJson = System.IO.File.ReadAllText(filePath);
                    pagedData = JsonSerializer.Deserialize<List<ProjectModel>>(existingJson) ?? new List<ProjectModel>();
                }
                // An unknown ID or a missing file yields a blank ProjectModel rather than an
                // error, so the page still renders, with empty values.
                Model = pagedData.FirstOrDefault(d => d.ProjectID == ProjectID) ?? new ProjectModel();
            }
            else
            {
                return RedirectToPage("Index");
            }
            return Page();
        }
    }
}
