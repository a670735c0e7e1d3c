/*
 * Page model for the ProjectAdd page. On GET it fills LanguageKey from
 * Language.LanguageDal.GetCheckLogin and sets fixed title, keywords and description. It takes no
 * query values and always renders the page.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages {
    public class ProjectAddModel : PageModel
    {
        public string LanguageKey = "";
        private readonly IHttpContextAccessor _httpContextAccessor;
        public ProjectAddModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public void OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
        }
    }
}
