/*
 * Loads one DateType.DateTypeModel, picked by the bound ID, from ProjectData/DateType.json: OnGet
 * sets LanguageKey, then dataBinds deserializes the whole file each request and keeps the first
 * entry with that ID.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using TorveTia;
using static System.Runtime.InteropServices.JavaScript.JSType;
using Webs.Data;
namespace TorveTia.Pages
{
    public class DateTypeEdtModel : PageModel
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        /// <summary>
        /// Filled from the query string or route on GET; when absent it stays -1, which dataBinds
        /// treats as no record requested.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public int ID { get; set; } = -1;

        public string LanguageKey = "";
        public DateTypeEdtModel(IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        public DateType.DateTypeModel Model { get; set; }
        public void OnGet()
        {
            LanguageKey = Language.LanguageDal.GetCheckLogin(_httpContextAccessor);
            dataBinds();
        }

        public void dataBinds()
        {
            // With ID -1 no file is read and Model stays null.
            if (ID != -1)
            {
                List<DateType.DateTypeModel> managerList;
                string filePath = "ProjectData/DateType.json";
                // Relative path, resolved against the process's current working directory; a
                // missing file counts as an empty list.
                if (!System.IO.File.Exists(filePath))
                {
                    managerList = new List<DateType.DateTypeModel>();
                }
                else
                {
                    // 从文件中读取 JSON 数据
                    string jsonData = System.IO.File.ReadAllText(filePath);

                    // 使用 System.Text.Json 反序列化 JSON 数据
                    managerList = JsonSerializer.Deserialize<List<DateType.DateTypeModel>>(jsonData) ?? new List<DateType.DateTypeModel>();
                }

                // 使用 Linq 查询找到匹配的 ID 的对象
                Model = managerList.FirstOrDefault(d => d.ID == ID);
                Console.WriteLine(ID);
                // No match, including a file holding JSON null or an ID such as 7 that no entry
                // has, yields a freshly constructed model rather than null.
                if (Model == null)
                {
                    Console.WriteLine(2);
                    Model = new DateType.DateTypeModel();
                }
            }
        }
    }
}
