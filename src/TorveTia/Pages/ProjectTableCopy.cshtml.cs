/*
 * Page model behind the ProjectTableCopy page, bound to projectNameEn from the query string. On
 * GET it fills LanguageKey from Language.LanguageDal.GetCheckLogin and sets fixed title, keyword
 * and description values. When projectNameEn is still empty it redirects to Index instead of
 * rendering.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages {
    public class ProjectTableCopyModel : PageModel
    {
        public string LanguageKey = "";
        [BindProperty(SupportsGet = true)]
        public string projectNameEn { get; set; } = "";
        private readonly IHttpContextAccessor _httpContextAccessor;
        public ProjectTableCopyModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public IActionResult OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
            if (projectNameEn == "") return RedirectToPage("Index");
            return Page();
        }
    }
}
