/*
 * Drives the project and table API end to end through TestApp. Projects are posted as forms and
 * tables as JSON, and each result is read back through the list and detail calls. Every test
 * starts from an empty data directory, so IDs begin at 1 in the order items are added, and the IDs
 * written into the tests depend on that. Some failures show as HTTP status codes, others only as a
 * code field in a JSON body.
 */
using System.Net.Http.Json;

namespace TorveTia.Tests
{
    /// <summary>Projects, their tables, copying and backing up.</summary>
    public class ProjectTests
    {
        [Fact]
        public async Task Projects_are_added_updated_and_deleted()
        {
            using var app = new TestApp();
            await app.PostForm("/api/Project/Add", ("ProjectNameEn", "Shop"), ("ProjectNameCn", "Shop"), ("Sorts", "1"), ("About", ""));
            await app.PostForm("/api/Project/Add", ("ProjectNameEn", "Blog"), ("ProjectNameCn", "Blog"), ("Sorts", "5"), ("About", "posts"));
            var list = await app.GetJson("/api/Project/Get");
            Assert.Equal(2, list.GetProperty("count").GetInt32());
            // Blog was added second, so it has ID 2, and it is listed first.
            Assert.Equal("Blog", list.GetProperty("data")[0].GetProperty("ProjectNameEn").GetString());
            Assert.Equal(2, list.GetProperty("data")[0].GetProperty("ProjectID").GetInt32());

            var update = await app.PostForm("/api/Project/Update", ("ProjectID", "1"), ("ProjectNameEn", "Shop"), ("ProjectNameCn", "Store"), ("Sorts", "9"), ("About", ""));
            Assert.Equal(200, (int)update.StatusCode);
            // When Shop's Sorts goes from 1 to 9, Shop moves ahead of Blog's 5 to index 0. The
            // list is therefore ordered by Sorts, highest first, and not by ID.
            Assert.Equal("Store", (await app.GetJson("/api/Project/Get")).GetProperty("data")[0].GetProperty("ProjectNameCn").GetString());

            // The ids field is a comma list, and data holds how many projects were removed.
            var delete = await app.PostForm("/api/Project/Delete", ("ids", "1,2"));
            Assert.Equal(2, (await app.Json(delete)).GetProperty("data").GetInt32());
            Assert.Equal(0, (await app.GetJson("/api/Project/Get")).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task Project_errors_answer_400_and_404()
        {
            using var app = new TestApp();
            // With no project stored yet, an update answers 404. A missing ProjectNameEn is
            // refused with 400.
            Assert.Equal(404, (int)(await app.PostForm("/api/Project/Update", ("ProjectID", "1"), ("ProjectNameEn", "a"), ("ProjectNameCn", "a"), ("Sorts", "1"))).StatusCode);
            Assert.Equal(400, (int)(await app.PostForm("/api/Project/Add", ("ProjectNameCn", "a"), ("Sorts", "1"))).StatusCode);
            await app.PostForm("/api/Project/Add", ("ProjectNameEn", "a"), ("ProjectNameCn", "a"), ("Sorts", "1"));
            // ID 0 is refused with 400, while 7, which matches nothing, answers 404 for both
            // update and delete.
            Assert.Equal(400, (int)(await app.PostForm("/api/Project/Update", ("ProjectID", "0"), ("ProjectNameEn", "a"), ("ProjectNameCn", "a"), ("Sorts", "1"))).StatusCode);
            Assert.Equal(404, (int)(await app.PostForm("/api/Project/Update", ("ProjectID", "7"), ("ProjectNameEn", "a"), ("ProjectNameCn", "a"), ("Sorts", "1"))).StatusCode);
            Assert.Equal(404, (int)(await app.PostForm("/api/Project/Delete", ("ids", "7"))).StatusCode);
        }

        [Fact]
        public async Task Tables_are_added_read_updated_and_deleted()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            // Customers reuses the Orders fields and, as the second table, gets TableID 2.
            await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/add", TestApp.Orders("Customers"));
            var all = await app.GetJson("/api/ProjectTable/GetAllTables/Shop");
            Assert.Equal(2, all.GetProperty("count").GetInt32());

            var table = (await app.GetJson("/api/ProjectTable/GetTable/Shop/2")).GetProperty("data");
            Assert.Equal("Customers", table.GetProperty("TableName").GetString());
            Assert.Equal(3, table.GetProperty("Fields").GetArrayLength());

            // The update replaces the whole table, so an empty Fields array leaves no fields
            // instead of keeping the three.
            var update = await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/Update", new { TableID = 2, TableName = "Clients", SortOrder = 3, Remarks = "", About = "", Fields = new object[0] });
            Assert.Equal(200, (int)update.StatusCode);
            table = (await app.GetJson("/api/ProjectTable/GetTable/Shop/2")).GetProperty("data");
            Assert.Equal("Clients", table.GetProperty("TableName").GetString());
            Assert.Equal(0, table.GetProperty("Fields").GetArrayLength());

            // Delete takes form fields, not JSON.
            Assert.Equal(200, (int)(await app.PostForm("/api/ProjectTable/Delete", ("projectNameEn", "Shop"), ("ids", "2"))).StatusCode);
            Assert.Equal(1, (await app.GetJson("/api/ProjectTable/GetAllTables/Shop")).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task Table_errors_answer_400_and_404()
        {
            using var app = new TestApp();
            // Before Shop exists, an update answers 404. An unknown TableID answers 404 too once
            // Shop does exist.
            var missingFile = await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/Update", new { TableID = 1, TableName = "x" });
            Assert.Equal(404, (int)missingFile.StatusCode);
            await app.AddShopWithOrders();
            Assert.Equal(404, (int)(await app.Client.GetAsync("/api/ProjectTable/GetTable/Shop/9")).StatusCode);
            var unknown = await app.Client.PostAsJsonAsync("/api/ProjectTable/Shop/Update", new { TableID = 9, TableName = "x" });
            Assert.Equal(404, (int)unknown.StatusCode);
            Assert.Equal(400, (int)(await app.PostForm("/api/ProjectTable/Delete", ("projectNameEn", "Shop"))).StatusCode);
            Assert.Equal(404, (int)(await app.PostForm("/api/ProjectTable/Delete", ("projectNameEn", "Nothing"), ("ids", "1"))).StatusCode);
            // No table matched: the list's delete handler shows the code and message of a 200 answer
            var noMatch = await app.Json(await app.PostForm("/api/ProjectTable/Delete", ("projectNameEn", "Shop"), ("ids", "9")));
            // The HTTP answer succeeds while its body carries code 404, and the one table stays.
            Assert.Equal(404, noMatch.GetProperty("code").GetInt32());
            Assert.Equal(1, (await app.GetJson("/api/ProjectTable/GetAllTables/Shop")).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task Tables_are_copied_to_another_project()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            // Table IDs go as a JSON array in the body. Blog was never added as a project, yet the
            // copy stores the table there with ID 1.
            var copy = await app.Client.PostAsJsonAsync("/api/ProjectTable/CopyTables/Shop/Blog", new[] { 1 });
            Assert.Equal(200, (int)copy.StatusCode);
            var copied = (await app.GetJson("/api/ProjectTable/GetTable/Blog/1")).GetProperty("data");
            // The copy gets the suffix _Copy, keeps About and keeps the field order, so Price
            // stays at index 2.
            Assert.Equal("Orders_Copy", copied.GetProperty("TableName").GetString());
            Assert.Equal("Orders of the shop", copied.GetProperty("About").GetString());
            Assert.Equal("Price", copied.GetProperty("Fields")[2].GetProperty("FieldName").GetString());
        }

        [Fact]
        public async Task Copy_errors_answer_400_and_404()
        {
            using var app = new TestApp();
            // An empty list answers 400 even though Shop does not exist yet, so the list is
            // checked before the source project.
            Assert.Equal(400, (int)(await app.Client.PostAsJsonAsync("/api/ProjectTable/CopyTables/Shop/Blog", new int[0])).StatusCode);
            Assert.Equal(404, (int)(await app.Client.PostAsJsonAsync("/api/ProjectTable/CopyTables/Shop/Blog", new[] { 1 })).StatusCode);
            await app.AddShopWithOrders();
            Assert.Equal(404, (int)(await app.Client.PostAsJsonAsync("/api/ProjectTable/CopyTables/Shop/Blog", new[] { 5 })).StatusCode);
        }

        [Fact]
        public async Task A_project_is_backed_up_to_a_file_of_its_own()
        {
            using var app = new TestApp();
            await app.AddShopWithOrders();
            // The backup is a POST with no body, and success shows as code 0 in the JSON.
            var backup = await app.Json(await app.Client.PostAsync("/api/ProjectTable/BackupTable/Shop", null));
            Assert.Equal(0, backup.GetProperty("code").GetInt32());
            // Exactly one file named Shop_ plus a suffix appears beside Shop.json, holding the
            // same text.
            var file = Assert.Single(Directory.GetFiles(app.DataDirectory, "Shop_*.json"));
            Assert.Equal(File.ReadAllText(Path.Combine(app.DataDirectory, "Shop.json")), File.ReadAllText(file));

            var missing = await app.Json(await app.Client.PostAsync("/api/ProjectTable/BackupTable/Nothing", null));
            // A missing project is reported only in the body, as code 400.
            Assert.Equal(400, missing.GetProperty("code").GetInt32());
        }
    }
}
