using Microsoft.AspNetCore.Mvc.RazorPages;

namespace TorveTia.Pages
{
    public class LanguagesModel : PageModel
    {
        public string LanguageKey = "";
        public void OnGet()
        {
            // A missing or empty TorveTiaCookie leaves LanguageKey as an empty string.
            if (Request.Cookies.TryGetValue("TorveTiaCookie", out string value))
            {
                // 检查 value 是否为空字符串
                if (!string.IsNullOrEmpty(value) && value != "")
                {
                    LanguageKey = value;
                }

            }
        }

    }
}
