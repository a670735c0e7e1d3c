/*
 * Reads the language key and sets fixed metadata, then sends one GET to the base address and, when
 * the status is successful, redirects the response there without any language query.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;

namespace TorveTia.Pages
{
    public class AgreementModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        public string LanguageKey = "";
        public string url = "https://www.vendor.example/Show/";

        public AgreementModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public async Task OnGetAsync()
        {

            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);

            ViewData["Title"] = "TorveTia";
            ViewData["KeyWords"] = "TorveTia";
            ViewData["Description"] = "TorveTia";



            using HttpClient client = new HttpClient();
            try
            {
                HttpResponseMessage response = await client.GetAsync(url); // 发送 GET 请求


                // A non-success status leaves url untouched and sends no redirect, while a thrown
                // exception clears url to empty.
                if (response.IsSuccessStatusCode)
                {
                    // Response.Redirect sets a 302 status with url as the Location header; the
                    // handler then continues to its end.
                    Response.Redirect(url);
                }
            }
            catch (Exception ex)
            {
                url = "";
            }

        }
    }
}
