using Microsoft.AspNetCore.DataProtection.KeyManagement;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Language
{
    public class LanguageDal
    {
        /// <summary>
        /// 语言Cookie验证方法
        /// 功能说明：
        /// 1. 验证用户是否已设置语言偏好
        /// 2. 若未设置，自动跳转到语言选择页面
        /// </summary>
        /// <param name="httpContextAccessor">HTTP上下文访问器</param>
        /// <returns>返回验证后的Cookie值</returns>
        public static string GetCheckLogin(IHttpContextAccessor httpContextAccessor)
        {
            string languageKey = "";

            try
            {
                // 获取当前HTTP上下文
                var context = httpContextAccessor.HttpContext;

                if (context == null)
                {
                    throw new System.InvalidOperationException("HttpContext is null, ensure your middleware is properly configured.");
                }

                // 尝试获取名为TorveTiaCookie的Cookie
                if (context.Request.Cookies.TryGetValue("TorveTiaCookie", out var cookieValue) &&
                    !string.IsNullOrEmpty(cookieValue))
                {
                    if (cookieValue != "")
                    {
                        languageKey = cookieValue; // 直接使用Cookie值
                    }
                    else
                    {
                        // Cookie值为空时跳转到语言选择页面
                        context.Response.Redirect("/Languages");
                    }
                }
                else
                {
                    // Cookie不存在时跳转到语言选择页面
                    context.Response.Redirect("/Languages");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("登录验证失败: " + ex.Message);
                httpContextAccessor.HttpContext?.Response.Redirect("/Languages"); // 异常时跳转到语言选择页面
            }

            return languageKey; // 返回处理后的Cookie值
        }

        /// <summary>
        /// 获取Cookie值的方法
        /// 功能说明：
        /// 1. 从HTTP请求中提取名为"TorveTiaCookie"的Cookie值
        /// 2. 处理空值和不存在的情况，默认返回英文语言标识
        /// </summary>
        /// <param name="httpContextAccessor">HTTP上下文访问器</param>
        /// <returns>返回Cookie值或默认英文标识"en"</returns>
        public static string GetCookie(IHttpContextAccessor httpContextAccessor)
        {
            string languageKey = "";

            try
            {
                // 获取当前HTTP上下文
                var context = httpContextAccessor.HttpContext;

                if (context == null)
                {
                    throw new System.InvalidOperationException("HttpContext is null, ensure your middleware is properly configured.");
                }

                // 尝试获取名为TorveTiaCookie的Cookie
                if (context.Request.Cookies.TryGetValue("TorveTiaCookie", out var cookieValue) &&
                    !string.IsNullOrEmpty(cookieValue))
                {
                    if (cookieValue != "")
                    {
                        languageKey = cookieValue; // 直接使用Cookie值
                    }
                    else
                    {
                        languageKey = "en"; // Cookie为空时默认英文
                    }
                }
                else
                {
                    languageKey = "en"; // Cookie不存在时默认英文
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("登录验证失败: " + ex.Message);
                languageKey = "en"; // 异常时默认英文
            }

            return languageKey; // 返回处理后的Cookie值
        }
    }
}
