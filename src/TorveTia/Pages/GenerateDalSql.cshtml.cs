/*
 * Gates its page on two bound values: OnGet sets the language key and fixed metadata first, then
 * redirects to Index unless TableName and projectNameEn are both non-empty.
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
    public class GenerateDalSqlModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        public string LanguageKey = "";

        public GenerateDalSqlModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// SupportsGet lets the query string or route fill these on GET; absent values keep the
        /// empty default.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public string projectNameEn { get; set; } = "";

        [BindProperty(SupportsGet = true)]
        public string TableName { get; set; } = "";

        public IActionResult OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";
            // For example, TableName=Orders with no projectNameEn passes the first check but fails
            // the second, giving the Index redirect.
            if (TableName == "")
            {
                return RedirectToPage("Index");
            }
            if (projectNameEn == "")
            {
                return RedirectToPage("Index");
            }
            return Page();
        }

       
    }
}
