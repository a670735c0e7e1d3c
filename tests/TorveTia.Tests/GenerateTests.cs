namespace TorveTia.Tests
{
    /// <summary>The eight generators, run on the table Orders (ID, Name, Price) of Shop.</summary>
    public class GenerateTests
    {
        private static readonly string NL = Environment.NewLine;

        [Theory]
        [InlineData("/api/Generate/GenerateModel", "modelCode", "public string Price { get; set; }=\"0\"; // Price")]
        [InlineData("/api/GenerateAPI/Generate", "GetCode", "public class OrdersController : ControllerBase")]
        [InlineData("/api/GenerateDalPro/GenerateDal", "dalCode", "ExecuteStoredProcedureReturnValue(\"Orders_Add\", parameters)")]
        [InlineData("/api/GenerateDalSql/GenerateDal", "dalCode", "insert into [Orders] ([ID], [Name], [Price]) VALUES (@ID, @Name, @Price)")]
        [InlineData("/api/GenerateOther/GenerateOther", "TopCode", "Price:data.field.Price,")]
        [InlineData("/api/GenerateProcedure/GenerateProcedure", "InsertProcedure", "Create Procedure [dbo].[Orders_Add]")]
        [InlineData("/api/GenerateTable/GenerateTableSql", "sqlCode", "CREATE TABLE [Orders] (")]
        [InlineData("/api/GenerateTable/GenerateTableLogSql", "sqlCode", "CREATE TABLE [OrdersLog] (")]
        public async Task Each_generator_writes_its_text(string api, string property, string expected)
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            var result = await app.GetJson(api + "/Shop/Orders");
            Assert.True(result.GetProperty("success").GetBoolean());
            Assert.Contains(expected, result.GetProperty(property).GetString());
        }

        [Fact]
        public async Task The_last_comma_of_a_list_is_dropped_whatever_the_line_end()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            var procedures = await app.GetJson("/api/GenerateProcedure/GenerateProcedure/Shop/Orders");
            Assert.Contains("    @Price decimal(18,2)" + NL + "as", procedures.GetProperty("InsertProcedure").GetString());
            Assert.Contains("    @Price decimal(18,2)" + NL + "AS", procedures.GetProperty("UpdateProcedure").GetString());

            var table = (await app.GetJson("/api/GenerateTable/GenerateTableSql/Shop/Orders")).GetProperty("sqlCode").GetString();
            Assert.EndsWith("[Price] decimal(18,2)    DEFAULT 0 " + NL + ");" + NL, table);
            var log = (await app.GetJson("/api/GenerateTable/GenerateTableLogSql/Shop/Orders")).GetProperty("sqlCode").GetString();
            Assert.EndsWith("[Price] decimal(18,2)    DEFAULT 0 " + NL + ");" + NL, log);

            var dal = (await app.GetJson("/api/GenerateDalPro/GenerateDal/Shop/Orders")).GetProperty("dalCode").GetString();
            Assert.Equal(2, dal.Split("{ Value = Model.Price }" + NL + "            };").Length - 1);
        }

        [Theory]
        [InlineData("/api/Generate/GenerateModel")]
        [InlineData("/api/GenerateAPI/Generate")]
        [InlineData("/api/GenerateDalPro/GenerateDal")]
        [InlineData("/api/GenerateDalSql/GenerateDal")]
        [InlineData("/api/GenerateOther/GenerateOther")]
        [InlineData("/api/GenerateProcedure/GenerateProcedure")]
        [InlineData("/api/GenerateTable/GenerateTableSql")]
        [InlineData("/api/GenerateTable/GenerateTableLogSql")]
        public async Task Unknown_tables_and_projects_outside_ProjectData_answer_404(string api)
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(app.DataDirectory), "Outside.json"), File.ReadAllText(Path.Combine(app.DataDirectory, "Shop.json")));
            Assert.Equal(404, (int)(await app.Client.GetAsync(api + "/Shop/Nothing")).StatusCode);
            var outside = await app.Client.GetAsync(api + "/..%2FOutside/Orders");
            Assert.Equal(404, (int)outside.StatusCode);
            Assert.False((await app.Json(outside)).GetProperty("success").GetBoolean());
        }
    }
}
