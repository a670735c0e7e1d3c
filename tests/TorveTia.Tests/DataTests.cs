/*
 * Drives the data-type and default-attribute endpoints over HTTP through a fresh TestApp per test.
 * Each test checks status codes and JSON bodies after every add, update, delete, save and load.
 * Each test disposes its own app, so no test sees another test's data.
 */
using System.Net.Http.Json;

namespace TorveTia.Tests
{
    /// <summary>Data types and default attributes.</summary>
    public class DataTests
    {
        [Fact]
        public async Task DataTypes_are_added_updated_and_deleted()
        {
            using var app = new TestApp();
            var add = await app.PostForm("/api/DateType/Add", ("Title", "Money"), ("DataType", "money"), ("Sorts", "99"));
            Assert.Equal(200, (int)add.StatusCode);
            var list = await app.GetJson("/api/DateType/Get");
            var added = list.GetProperty("data")[0];
            Assert.Equal("Money", added.GetProperty("Title").GetString());
            // The fresh store holds 13 types, so the new one takes ID 14, and the delete below
            // brings the count back to 13.
            Assert.Equal(14, added.GetProperty("ID").GetInt32());

            var update = await app.PostForm("/api/DateType/Update", ("ID", "14"), ("Title", "Currency"), ("DataType", "money"), ("Sorts", "99"));
            Assert.Equal(200, (int)update.StatusCode);
            Assert.Equal("Currency", (await app.GetJson("/api/DateType/Get")).GetProperty("data")[0].GetProperty("Title").GetString());

            // The reply's data counts one deleted row, so the unparsable " x" removes nothing.
            var delete = await app.PostForm("/api/DateType/Delete", ("ids", "14, x"));
            Assert.Equal(1, (await app.Json(delete)).GetProperty("data").GetInt32());
            Assert.Equal(13, (await app.GetJson("/api/DateType/Get")).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task DataType_errors_answer_400_and_404()
        {
            using var app = new TestApp();
            // An empty title and a negative Sorts are rejected with 400, unknown IDs with 404, and
            // an ids list holding only whitespace with 400.
            Assert.Equal(400, (int)(await app.PostForm("/api/DateType/Add", ("Title", ""), ("DataType", "int"), ("Sorts", "1"))).StatusCode);
            Assert.Equal(400, (int)(await app.PostForm("/api/DateType/Add", ("Title", "x"), ("DataType", "int"), ("Sorts", "-1"))).StatusCode);
            Assert.Equal(404, (int)(await app.PostForm("/api/DateType/Update", ("ID", "99"), ("Title", "x"), ("DataType", "int"), ("Sorts", "1"))).StatusCode);
            Assert.Equal(404, (int)(await app.PostForm("/api/DateType/Delete", ("ids", "99"))).StatusCode);
            Assert.Equal(400, (int)(await app.PostForm("/api/DateType/Delete", ("ids", " "))).StatusCode);
        }

        [Fact]
        public async Task Default_attributes_are_saved_and_loaded()
        {
            using var app = new TestApp();
            // A fresh app starts with no default attributes, so loadFields returns an empty array.
            Assert.Equal(0, (await app.GetJson("/api/DefaultAttributes/loadFields")).GetArrayLength());
            var fields = new[]
            {
                new { FieldName = "ID", DataType = "int", IsPrimaryKey = true, IsNotNull = true, IsAutoIncrement = true, Description = "Key", DefaultValue = "", Remarks = "" },
                new { FieldName = "Del", DataType = "bit", IsPrimaryKey = false, IsNotNull = true, IsAutoIncrement = false, Description = "Deleted", DefaultValue = "0", Remarks = "" },
            };
            // The fields are sent as a JSON array body, not as a form.
            var save = await app.Client.PostAsJsonAsync("/api/DefaultAttributes/saveFields", fields);
            Assert.True((await app.Json(save)).GetProperty("success").GetBoolean());
            var loaded = await app.GetJson("/api/DefaultAttributes/loadFields");
            Assert.Equal(2, loaded.GetArrayLength());
            // Fields load back in the order they were saved, with their flags intact.
            Assert.Equal("Del", loaded[1].GetProperty("FieldName").GetString());
            Assert.True(loaded[0].GetProperty("IsPrimaryKey").GetBoolean());
        }
    }
}
