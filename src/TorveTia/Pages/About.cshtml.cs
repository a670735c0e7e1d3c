/*
 * Fills the page's language key and fixed metadata, then probes the base address with one GET
 * request and keeps it, tagged with the language, only when the probe succeeds.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;


namespace TorveTia.Pages
{
    public class AboutModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        public string LanguageKey = "";
        /// <summary>
        /// Ends each GET as either the base address plus a language query or an empty string.
        /// </summary>
        public string url = "https://www.vendor.example/Show/";

        public AboutModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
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
            // A non-success status and any thrown exception both leave url empty.
            try
            {
                HttpResponseMessage response = await client.GetAsync(url); // 发送 GET 请求
                if (response.IsSuccessStatusCode)
                {
                    // With LanguageKey "en" this yields the base address followed by ?Language=en;
                    // an empty key appends ?Language= with no value.
                    url = url + "?Language=" + LanguageKey;
                }
                else
                {
                    url = "";
                }
            }
            catch (Exception ex)
            {
                url = "";
            }

        }
    }
}
