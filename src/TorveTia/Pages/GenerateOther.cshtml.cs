/*
 * Page model behind the GenerateOther page, which reads projectNameEn and TableName from the query
 * string. On GET it fills LanguageKey from Language.LanguageDal.GetCheckLogin and sets fixed
 * title, keyword and description values. It redirects to Index unless both query values are
 * present.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages {
    public class GenerateOtherModel : PageModel
    {
        public string LanguageKey = "";
        [BindProperty(SupportsGet = true)]
        public string projectNameEn { get; set; } = "";
        [BindProperty(SupportsGet = true)]
        public string TableName { get; set; } = "";
        private readonly IHttpContextAccessor _httpContextAccessor;
        public GenerateOtherModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public IActionResult OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
            // TableName is checked before projectNameEn, and either one left as the empty string
            // redirects to Index.
            if (TableName == "") return RedirectToPage("Index");
            if (projectNameEn == "") return RedirectToPage("Index");
            return Page();
        }
    }
}
