/*
 * Starts the web app in-process through WebApplicationFactory, one instance per test, in a new
 * temporary directory that holds only the shipped DateType.json. It gives tests an HttpClient plus
 * helpers for form posts, JSON reads and a ready-made Shop project. The constructor changes the
 * process-wide working directory, and the assembly attribute turns off parallel tests so that no
 * two instances change it at once. Dispose restores that directory and deletes the temporary one,
 * so every test must dispose its TestApp.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TorveTia.Tests
{
    /// <summary>
    /// The app reads ProjectData/ from the working directory, so each test gets a directory of
    /// its own holding the shipped data types, and the app is started there.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        /// <summary>
        /// This is captured when the instance is built, so that Dispose can restore it.
        /// </summary>
        private readonly string previousDirectory = Directory.GetCurrentDirectory();
        private readonly WebApplicationFactory<Program> factory;
        public string DataDirectory { get; }
        public HttpClient Client { get; }

        public TestApp(string language = "en")
        {
            // A new GUID for each instance keeps tests from seeing each other's data.
            string root = Path.Combine(Path.GetTempPath(), "torvetia-" + Guid.NewGuid().ToString("N"));
            DataDirectory = Path.Combine(root, "ProjectData");
            Directory.CreateDirectory(DataDirectory);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "ProjectData", "DateType.json"), Path.Combine(DataDirectory, "DateType.json"));
            // The factory finds the app's content root from the test's own folder.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            factory = new WebApplicationFactory<Program>();
            // Redirects are not followed, so tests see the 302 and its Location.
            Client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            // The working directory moves to root only after the client exists, so the app's later
            // reads of ProjectData land in this test's folder.
            Directory.SetCurrentDirectory(root);
            // Null sends no cookie, which the redirect and language-setting tests rely on.
            if (language != null)
            {
                Client.DefaultRequestHeaders.Add("Cookie", "TorveTiaCookie=" + language);
            }
        }

        public Task<HttpResponseMessage> PostForm(string url, params (string Name, string Value)[] fields)
        {
            return Client.PostAsync(url, new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value))));
        }

        public async Task<JsonElement> Json(HttpResponseMessage response)
        {
            // The status is not checked here, so error bodies can be read as well. GetJson adds
            // that check.
            return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        }

        public async Task<JsonElement> GetJson(string url)
        {
            var response = await Client.GetAsync(url);
            Assert.True(response.IsSuccessStatusCode, url + " answered " + (int)response.StatusCode);
            return await Json(response);
        }

        /// <summary>Adds the project Shop with the table Orders (ID, Name, Price).</summary>
        public async Task AddShopWithOrders()
        {
            var project = await PostForm("/api/Project/Add", ("ProjectNameEn", "Shop"), ("ProjectNameCn", "Shop"), ("Sorts", "1"), ("About", ""));
            Assert.Equal(200, (int)project.StatusCode);
            var table = await Client.PostAsJsonAsync("/api/ProjectTable/Shop/add", Orders());
            Assert.Equal(200, (int)table.StatusCode);
        }

        /// <summary>
        /// The name parameter lets a second table, such as Customers, reuse the same three fields.
        /// </summary>
        public static object Orders(string name = "Orders") => new
        {
            TableName = name,
            SortOrder = 1,
            Remarks = "",
            About = "Orders of the shop",
            Fields = new object[]
            {
                new { FieldName = "ID", DataType = "int", IsPrimaryKey = true, IsNotNull = true, IsAutoIncrement = true, Description = "Key", DefaultValue = "", Remarks = "" },
                new { FieldName = "Name", DataType = "nvarchar(50)", IsPrimaryKey = false, IsNotNull = true, IsAutoIncrement = false, Description = "Customer's name", DefaultValue = "", Remarks = "" },
                new { FieldName = "Price", DataType = "decimal(18,2)", IsPrimaryKey = false, IsNotNull = false, IsAutoIncrement = false, Description = "Price", DefaultValue = "0", Remarks = "" },
            }
        };

        public void Dispose()
        {
            Client.Dispose();
            factory.Dispose();
            Directory.SetCurrentDirectory(previousDirectory);
            // The working directory is restored first, so the folder being removed is no longer
            // the current one. The parent of DataDirectory is the temporary root.
            Directory.Delete(Path.GetDirectoryName(DataDirectory), true);
        }
    }
}
