/*
 * The GET handler only stores the value returned by Language.LanguageDal.GetCheckLogin in
 * LanguageKey; nothing else is loaded or saved.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.EntityFrameworkCore;
using TorveTia;
using Webs.Data;


namespace TorveTia.Pages
{
    public class DateTypeAddModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        /// <summary>
        /// Empty until OnGet runs, so it carries a value only after a GET request.
        /// </summary>
        public string LanguageKey = "";
        public DateTypeAddModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public void OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
        }
    }
}
