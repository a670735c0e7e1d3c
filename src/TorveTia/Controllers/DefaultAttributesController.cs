/*
 * Stores and returns the list of default attribute fields as one JSON file under ProjectData.
 * saveFields replaces the whole file with the posted list, and loadFields hands back whatever that
 * file holds.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Text.Json;

namespace TorveTia.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class DefaultAttributesController : ControllerBase
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly string _filePath = "ProjectData/DefaultAttributes.json";
        public DefaultAttributesController(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }
        [HttpPost("saveFields")]
        public IActionResult SaveFields([FromBody] List<DefaultAttributes.DefaultAttributesModel> fields)
        {
            try
            {
                // 序列化字段数据并保存到文件
                var json = JsonSerializer.Serialize(fields);
                // Writes compact JSON that replaces all earlier contents. Any exception from
                // serializing or writing becomes a 400 with success false, so the caller learns
                // only that saving failed.
                System.IO.File.WriteAllText(_filePath, json);
                return Ok(new { success = true });
            }
            catch
            {
                return BadRequest(new { success = false });
            }
        }
        [HttpGet("loadFields")]
        public IActionResult LoadFields()
        {
            if (System.IO.File.Exists(_filePath))
            {
                var json = System.IO.File.ReadAllText(_filePath);
                var fields = JsonSerializer.Deserialize<List<DefaultAttributes.DefaultAttributesModel>>(json);
                return Ok(fields);
            }
            // A missing file answers 200 with an empty array, so clients get a list even before
            // the first save.
            return Ok(new List<DefaultAttributes.DefaultAttributesModel>());
        }
    }
}
