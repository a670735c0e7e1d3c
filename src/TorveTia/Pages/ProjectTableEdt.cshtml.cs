/*
 * Page model behind the ProjectTableEdt page, which reads projectNameEn and TableID from the query
 * string. On GET it fills LanguageKey from Language.LanguageDal.GetCheckLogin, sets fixed
 * metadata, and validates both values before rendering.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages {
    public class ProjectTableEdtModel : PageModel
    {
        public string LanguageKey = "";
        [BindProperty(SupportsGet = true)]
        public string projectNameEn { get; set; } = "";
        private readonly IHttpContextAccessor _httpContextAccessor;
        public ProjectTableEdtModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        [BindProperty(SupportsGet = true)]
        public int TableID { get; set; }
        public IActionResult OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
            // TableID defaults to 0 and only negative values redirect, so an omitted or zero
            // TableID passes. For example, TableID=-1 goes to Index.
            if (TableID < 0) return RedirectToPage("Index");
            if (projectNameEn == "") return RedirectToPage("Index");
            return Page();
        }
    }
}
