/*
 * Runs each code generator over HTTP against a Shop project and checks pieces of the text it
 * returns. Most tests first call AddShopWithOrders, and some then add the table Items through
 * AddItems. Each test calls a generator route as the API path followed by /project/table, then
 * reads the success flag and a named string property from the JSON reply. Expected text is built
 * with NL so it matches the line ends the generators write on the running platform. Other tests
 * cover trailing commas, per-type mappings, tables without a primary key, and names that resolve
 * outside the project data folder.
 */
using System.Net.Http.Json;

namespace TorveTia.Tests
{
    /// <summary>The eight generators, run on the table Orders (ID, Name, Price) of Shop.</summary>
    public class GenerateTests
    {
        /// <summary>
        /// Environment.NewLine is used because the generated text has the platform line end and the
        /// expectations must match it exactly.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Each case names a generator route, the reply property that holds its text, and one
        /// snippet that text must contain.
        /// </summary>
        [Theory]
        [InlineData("/api/Generate/GenerateModel", "modelCode", "public string Price { get; set; }=\"0\"; // Price")]
        [InlineData("/api/GenerateAPI/Generate", "GetCode", "public class OrdersController : ControllerBase")]
        [InlineData("/api/GenerateDalPro/GenerateDal", "dalCode", "ExecuteStoredProcedureReturnValue(\"Orders_Add\", parameters)")]
        [InlineData("/api/GenerateDalSql/GenerateDal", "dalCode", "insert into [Orders] ([Name], [Price]) VALUES (@Name, @Price)")]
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
            // The last parameter is followed directly by the line end and the body keyword, with
            // no comma; the insert writes "as" and the update writes "AS".
            Assert.Contains("    @Price decimal(18,2)" + NL + "as", procedures.GetProperty("InsertProcedure").GetString());
            Assert.Contains("    @Price decimal(18,2)" + NL + "AS", procedures.GetProperty("UpdateProcedure").GetString());

            var table = (await app.GetJson("/api/GenerateTable/GenerateTableSql/Shop/Orders")).GetProperty("sqlCode").GetString();
            // The table script ends on the Price column with no comma before the closing bracket,
            // and the log script ends the same way.
            Assert.EndsWith("[Price] decimal(18,2)    DEFAULT 0 " + NL + ");" + NL, table);
            var log = (await app.GetJson("/api/GenerateTable/GenerateTableLogSql/Shop/Orders")).GetProperty("sqlCode").GetString();
            Assert.EndsWith("[Price] decimal(18,2)    DEFAULT 0 " + NL + ");" + NL, log);

            var dal = (await app.GetJson("/api/GenerateDalPro/GenerateDal/Shop/Orders")).GetProperty("dalCode").GetString();
            // Splitting on a snippet yields one more piece than there are matches, so subtracting
            // one counts them: here two parameter lists end on Price with no trailing comma.
            Assert.Equal(2, dal.Split("{ Value = Model.Price }" + NL + "            };").Length - 1);
        }

        /// <summary>Adds to Shop the table Items, with a field of each type that the generators map apart.</summary>
        private static async Task AddItems(TestApp app)
        {
            // The key flag sets primary key, not null and auto increment together, and the
            // description repeats the name.
            object Field(string name, string type, string defaultValue = "", bool key = false) => new { FieldName = name, DataType = type, IsPrimaryKey = key, IsNotNull = key, IsAutoIncrement = key, Description = name, DefaultValue = defaultValue, Remarks = "" };
            var fields = new[]
            {
                Field("ID", "int", key: true), Field("Title", "varchar"), Field("Amount", "decimal", "0"), Field("Ratio", "double"), Field("Born", "date"),
                Field("Active", "bit", "1"), Field("Notes", "ntext", "none"), Field("CreateUserID", "int"), Field("UpdateUserID", "int"), Field("CreateDate", "datetime"), Field("UpdateDate", "datetime"),
            };
            // The table is posted to the project's add route with its fields in one JSON body.
            var table = await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/add", new { TableName = "Items", SortOrder = 2, Remarks = "", About = "", Fields = fields });
            Assert.Equal(200, (int)table.StatusCode);
        }

        [Fact]
        public async Task The_SQL_gives_each_type_its_SQL_Server_form_and_leaves_the_identity_to_the_database()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            await AddItems(app);
            foreach (var api in new[] { "/api/GenerateTable/GenerateTableSql/Shop/Items", "/api/GenerateTable/GenerateTableLogSql/Shop/Items" })
            {
                var sql = (await app.GetJson(api)).GetProperty("sqlCode").GetString();
                Assert.Contains("[Title] VARCHAR(50)", sql);
                Assert.Contains("[Amount] DECIMAL(18,2)", sql);
                Assert.Contains("[Ratio] FLOAT", sql);
                // No DEFAULT keyword may be followed only by whitespace and a comma.
                Assert.DoesNotMatch(@"DEFAULT\s+,", sql);
            }
            var log = (await app.GetJson("/api/GenerateTable/GenerateTableLogSql/Shop/Items")).GetProperty("extendedInsertSql").GetString();
            // The log script's extra insert copies the row from Items, selected by its ID through
            // @fanhui.
            Assert.Contains("[UpdateDate] from [dbo].[Items] where [ID]=@fanhui", log);

            var procedures = await app.GetJson("/api/GenerateProcedure/GenerateProcedure/Shop/Items");
            var insert = procedures.GetProperty("InsertProcedure").GetString();
            // ID is absent from the insert parameters, so the list starts at Title, and each type
            // keeps its own SQL spelling.
            Assert.Contains("    @Title VARCHAR(50)," + NL + "    @Amount decimal(18,2)," + NL + "    @Ratio float,", insert);
            Assert.Contains("insert into [dbo].[Items] ([Title],", insert);
            Assert.DoesNotContain("NOT NULL", procedures.GetProperty("UpdateProcedure").GetString());
            Assert.Contains("[dbo].[Items_Search]", procedures.GetProperty("SearchProcedure").GetString());
            Assert.Contains("[dbo].[Items_SearchCount]", procedures.GetProperty("SearchCountProcedure").GetString());
        }

        [Fact]
        public async Task The_DALs_bind_each_type_as_its_SqlDbType_and_the_SQL_DAL_inserts_no_identity()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            await AddItems(app);
            foreach (var api in new[] { "/api/GenerateDalPro/GenerateDal/Shop/Items", "/api/GenerateDalSql/GenerateDal/Shop/Items" })
            {
                var dal = (await app.GetJson(api)).GetProperty("dalCode").GetString();
                // Both DALs give the same type and size to date, bit and ntext parameters: Date 8,
                // Bit 1, NText 0.
                Assert.Contains("new SqlParameter(\"@Born\", SqlDbType.Date, 8)", dal);
                Assert.Contains("new SqlParameter(\"@Active\", SqlDbType.Bit, 1)", dal);
                Assert.Contains("new SqlParameter(\"@Notes\", SqlDbType.NText, 0)", dal);
            }
            // The SQL DAL's insert column list begins at Title, so ID is left to the database.
            Assert.Contains("insert into [Items] ([Title],", (await app.GetJson("/api/GenerateDalSql/GenerateDal/Shop/Items")).GetProperty("dalCode").GetString());
        }

        [Fact]
        public async Task The_API_takes_the_users_from_the_login_checks_dates_and_counts_every_deleted_row()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            await AddItems(app);
            var api = (await app.GetJson("/api/GenerateAPI/Generate/Shop/Items")).GetProperty("GetCode").GetString();
            // The generated controller must contain two assignments of CreateUserID from
            // AdminModel.AdminID.
            Assert.Equal(2, api.Split("CreateUserID = AdminModel.AdminID," + NL).Length - 1);
            Assert.Contains("UpdateUserID = AdminModel.AdminID," + NL, api);
            // UpdateDate is checked with DateTime.TryParse in two places and is never compared
            // with an empty string.
            Assert.Equal(2, api.Split("||!DateTime.TryParse(UpdateDate, out _) ").Length - 1);
            Assert.DoesNotContain("UpdateDate=\"\"", api);
            // The delete loop sums each Dal.Delete result into ID.
            Assert.Contains("ID += Dal.Delete(id, UpdateUserID);", api);

            var other = (await app.GetJson("/api/GenerateOther/GenerateOther/Shop/Items")).GetProperty("NullCodeTo").GetString();
            Assert.DoesNotContain("CreateDate=\"\"", other);
            var model = (await app.GetJson("/api/Generate/GenerateModel/Shop/Items")).GetProperty("modelCode").GetString();
            // A date field maps to object in the model.
            Assert.Contains("public object Born { get; set; } // Born", model);
        }

        [Fact]
        public async Task Generators_that_need_a_primary_key_say_so_for_a_table_without_one()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            // Notes has a single ntext field and no primary key.
            await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/add", new { TableName = "Notes", SortOrder = 2, Remarks = "", About = "", Fields = new[] { new { FieldName = "Text", DataType = "ntext", IsPrimaryKey = false, IsNotNull = false, IsAutoIncrement = false, Description = "", DefaultValue = "", Remarks = "" } } });
            // These four generators need a key, so each one answers 400 with the same message.
            foreach (var api in new[] { "/api/GenerateDalPro/GenerateDal", "/api/GenerateDalSql/GenerateDal", "/api/GenerateProcedure/GenerateProcedure", "/api/GenerateTable/GenerateTableLogSql" })
            {
                var response = await app.Client.GetAsync(api + "/Shop/Notes");
                Assert.Equal(400, (int)response.StatusCode);
                Assert.Equal("No primary key field is defined", (await app.Json(response)).GetProperty("message").GetString());
            }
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
            // Outside.json is written beside the data folder as a copy of Shop.json, so only its
            // path keeps it from being found.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(app.DataDirectory), "Outside.json"), File.ReadAllText(Path.Combine(app.DataDirectory, "Shop.json")));
            Assert.Equal(404, (int)(await app.Client.GetAsync(api + "/Shop/Nothing")).StatusCode);
            // %2F decodes to a slash, so the project name becomes ../Outside within one route
            // segment; the reply must still be 404 with success false.
            var outside = await app.Client.GetAsync(api + "/..%2FOutside/Orders");
            Assert.Equal(404, (int)outside.StatusCode);
            Assert.False((await app.Json(outside)).GetProperty("success").GetBoolean());
        }
    }
}
