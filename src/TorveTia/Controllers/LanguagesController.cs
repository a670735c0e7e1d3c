/*
 * Exposes one POST endpoint that stores the caller's chosen language value in a long-lived cookie
 * and answers with a translated ApiResponse.
 */
using ApiResponse;
using Microsoft.AspNetCore.Mvc;
using System;
using Tools;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class LanguagesController : ControllerBase
    {

        private readonly IHttpContextAccessor _httpContextAccessor;
        public LanguagesController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        [HttpPost("Set")]
        public ActionResult<ApiResponse<int>> Set([FromForm] string Languages)
        {
            // 检查输入参数
            if (string.IsNullOrWhiteSpace(Languages))
            {
                return BadRequest(new ApiResponse<int> { code = 400, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor), "CanShuCuoWu"), count = 0, data = 0 });
            }

            // 设置偏好语言的cookie
            var cookieOptions = new CookieOptions
            {
                HttpOnly = true, // 防止JavaScript访问Cookie，提高安全性
                SameSite = SameSiteMode.Strict, // 限制Cookie的同源访问
                Expires = DateTime.Now.AddDays(999), // 设置Cookie的有效期为999天
                Path = "/" // 设置Cookie的路径
            };
            // Any non-blank value is stored as sent. The cookie lasts 999 days from the server's
            // local time and covers the whole site.
            Response.Cookies.Append("TorveTiaCookie", Languages, cookieOptions);

            // 返回成功响应
            return Ok(new ApiResponse<int> { code = 0, msg = TranslationService.GetTranslation(Language.LanguageDal.GetCookie(_httpContextAccessor).ToLower(), "SheZhiChengGong"), count = 1, data = 1 });
        }
    }
}
