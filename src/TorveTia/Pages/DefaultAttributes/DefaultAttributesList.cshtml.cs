/*
 * Page model for the default attributes list page. On GET it only fills LanguageKey from
 * Language.LanguageDal.GetCheckLogin for the view, then renders with no query checks or redirects.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages.DefaultAttributes {
    public class DefaultAttributesListModel : PageModel
    {
        public string LanguageKey = "";
        private readonly IHttpContextAccessor _httpContextAccessor;
        public DefaultAttributesListModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public void OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
        }
    }
}
