/*
 * Its only handler, OnGet, copies the value returned by Language.LanguageDal.GetCheckLogin into
 * LanguageKey; no other data is read here.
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
    public class DateTypeListModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        /// <summary>
        /// Holds the empty string until OnGet assigns it during a GET request.
        /// </summary>
        public string LanguageKey = "";
        public DateTypeListModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public void OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
        }
    }
}
