/*
 * Each test starts its own TestApp and checks the HTML the app renders for the main window, the
 * language page and every view by searching the markup for menu links, script paths, API URLs and
 * translated labels. The language comes from the TorveTiaCookie cookie. TestApp sends en unless it
 * is given null, and tests built with null are either redirected to /Languages or add the cookie
 * themselves. Many checks match exact script text, so a change in quoting, spacing or escaping
 * inside a view breaks them even when the page still works.
 */
namespace TorveTia.Tests
{
    /// <summary>The main window, the language choice and the views, in the chosen language.</summary>
    public class PageTests
    {
        [Fact]
        public async Task The_main_window_holds_the_menu_and_the_content_frame()
        {
            using var app = new TestApp();
            var html = await app.Client.GetStringAsync("/");
            foreach (var link in new[] { "lay-href=\"/About\"", "lay-href=\"/DateType/DateTypeList\"", "lay-href=\"/DefaultAttributes/DefaultAttributesList\"", "lay-href=\"/Project\"", "lay-href=\"/Languages\"", "lay-href=\"/Agreement\"", "id=\"ProjectMenu\"", "function showCategory()", "src=\"/About\"" })
            {
                Assert.Contains(link, html);
            }
            Assert.Contains("/lib/layui/layui.js", html);
        }

        [Fact]
        public async Task Without_a_language_cookie_pages_send_the_visitor_to_Languages()
        {
            // With no cookie, both the main window and a deep link answer 302. /Languages itself
            // answers 200, so the redirect target does not send the visitor round again.
            using var app = new TestApp(language: null);
            foreach (var page in new[] { "/", "/Project/ProjectTableList?projectNameEn=Shop" })
            {
                var response = await app.Client.GetAsync(page);
                Assert.Equal(302, (int)response.StatusCode);
                Assert.Equal("/Languages", response.Headers.Location.OriginalString);
            }
            Assert.Equal(200, (int)(await app.Client.GetAsync("/Languages")).StatusCode);
        }

        /// <summary>
        /// No project is added in this test, yet the table views still answer 200. They render from
        /// the query string and leave loading to the API URL they embed. The edit view builds its
        /// GetTable URL in script from a project variable, while the view page writes Shop into it.
        /// The row for DateTypeEdt passes only because TestApp copies the shipped DateType.json,
        /// which must hold ID 1 with the value int.
        /// </summary>
        [Theory]
        [InlineData("/About", "Shortcuts")]
        [InlineData("/Agreement", "Disclaimer")]
        [InlineData("/Project", "/api/Project/Get")]
        [InlineData("/DateType/DateTypeList", "/api/DateType/Get")]
        [InlineData("/DateType/DateTypeAdd", "/api/DateType/Add")]
        [InlineData("/DateType/DateTypeEdt?ID=1", "value=\"int\"")]
        [InlineData("/DefaultAttributes/DefaultAttributesList", "Default value")]
        [InlineData("/Project/ProjectTableList?projectNameEn=Shop", "/api/ProjectTable/GetAllTables/Shop")]
        [InlineData("/Project/ProjectTableAdd?projectNameEn=Shop", "/api/ProjectTable/Shop/add")]
        [InlineData("/Project/ProjectTableEdt?projectNameEn=Shop&TableID=2", "/api/ProjectTable/GetTable/' + project + '/2")]
        [InlineData("/Project/ProjectTableView?projectNameEn=Shop&TableID=2", "/api/ProjectTable/GetTable/Shop/2")]
        [InlineData("/Project/GenerateControllers?projectNameEn=Shop&TableName=Orders", "/api/GenerateAPI/Generate/Shop/Orders")]
        [InlineData("/Project/GenerateDalPro?projectNameEn=Shop&TableName=Orders", "/api/GenerateDalPro/GenerateDal/Shop/Orders")]
        public async Task Each_view_answers_with_its_labels_and_its_API(string page, string expected)
        {
            using var app = new TestApp();
            var response = await app.Client.GetAsync(page);
            Assert.Equal(200, (int)response.StatusCode);
            var html = await response.Content.ReadAsStringAsync();
            Assert.Contains(expected, html);
            // If GetTranslation appears in the output, a translation call reached the browser as
            // text instead of being replaced by its label.
            Assert.DoesNotContain("GetTranslation", html);
        }

        [Fact]
        public async Task The_table_forms_start_their_fields_from_the_shared_editor()
        {
            using var app = new TestApp();
            foreach (var page in new[] { "/DefaultAttributes/DefaultAttributesList", "/Project/ProjectTableAdd?projectNameEn=Shop", "/Project/ProjectTableEdt?projectNameEn=Shop&TableID=1" })
            {
                var html = await app.Client.GetStringAsync(page);
                Assert.Contains("/js/fieldEditor.js", html);
                Assert.Contains("Field name", html);
                Assert.Contains("Primary key", html);
            }
            // Only the add form must call loadFields. The edit form is checked only for the shared
            // editor.
            Assert.Contains("/api/DefaultAttributes/loadFields", await app.Client.GetStringAsync("/Project/ProjectTableAdd?projectNameEn=Shop"));
            // The field rows have inputs named Remarks too; the table sends its own
            foreach (var page in new[] { "/Project/ProjectTableAdd?projectNameEn=Shop", "/Project/ProjectTableEdt?projectNameEn=Shop&TableID=1" })
            {
                // This exact text, trailing comma included, must appear in both forms, so the
                // table's Remarks is read from the element with the id Remarks.
                Assert.Contains("Remarks: $('#Remarks').val(),", await app.Client.GetStringAsync(page));
            }
            // The static files are fetched directly: the shared editor must be served, and the
            // admin index script must handle lay-href, the attribute the main window's menu links
            // use.
            Assert.Equal(200, (int)(await app.Client.GetAsync("/js/fieldEditor.js")).StatusCode);
            Assert.Contains("lay-href", await app.Client.GetStringAsync("/js/layuiadmin/lib/index.js"));
        }

        [Fact]
        public async Task Stored_names_are_written_as_text_and_carried_encoded_in_links()
        {
            using var app = new TestApp();
            var about = await app.Client.GetStringAsync("/About");
            // Names go into links through encodeURIComponent and into markup through
            // layui.util.escape. A name holding &, < or quotes therefore stays one query value and
            // shows as text.
            Assert.Contains("projectNameEn=${encodeURIComponent(field.ProjectNameEn)}", about);
            Assert.Contains("<h3>${layui.util.escape(field.ProjectNameEn)}</h3>", about);
            Assert.Contains("<cite>${layui.util.escape(field.ProjectNameCn)}</cite>", about);
            Assert.Contains("<ul class=\"layui-row layui-col-space10 ct2_hd\" id=\"Category\">", about);
            Assert.Contains("projectNameEn={{encodeURIComponent(d.ProjectNameEn)}}", await app.Client.GetStringAsync("/Project"));
            var copy = await app.Client.GetStringAsync("/Project/ProjectTableCopy?projectNameEn=Shop");
            Assert.Contains("title=\"${layui.util.escape(table.TableName)}\"", copy);
            // The copy page must handle a failed request in a .catch branch.
            Assert.Contains(".catch(() => {", copy);
        }

        [Fact]
        public async Task Pages_missing_their_project_or_table_go_back_to_the_project_list()
        {
            using var app = new TestApp();
            // Each page lacks something: GenerateModel has no TableName, GenerateDalSql has no
            // projectNameEn, ProjectEdt names no project, ProjectTableEdt has a negative TableID,
            // and the list has no project. All five answer 302 to /Project instead of an error
            // page.
            foreach (var page in new[] { "/Project/GenerateModel?projectNameEn=Shop", "/Project/GenerateDalSql?TableName=Orders", "/Project/ProjectEdt", "/Project/ProjectTableEdt?projectNameEn=Shop&TableID=-1", "/Project/ProjectTableList" })
            {
                var response = await app.Client.GetAsync(page);
                Assert.Equal(302, (int)response.StatusCode);
                Assert.Equal("/Project", response.Headers.Location.OriginalString);
            }
        }

        [Fact]
        public async Task The_table_list_row_buttons_are_short_enough_for_their_column_in_every_language()
        {
            // The action column is 1080 px wide: measured in Chromium, texts of 97 units fit and of 114 overflow (a CJK letter counts two)
            using var app = new TestApp(language: null);
            foreach (var language in new[] { "en", "zh-cn", "zh-tw", "es", "de", "fr", "ru", "ja", "ko" })
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "/Project/ProjectTableList?projectNameEn=Shop");
                request.Headers.Add("Cookie", "TorveTiaCookie=" + language);
                var html = await (await app.Client.SendAsync(request)).Content.ReadAsStringAsync();
                // Only markup after the table's id is searched, so the menu links earlier in the
                // page are not counted.
                var row = html.Substring(html.IndexOf("id=\"table-content-list\""));
                var texts = System.Text.RegularExpressions.Regex.Matches(row, "</i>([^<]*)</a>").Select(m => m.Groups[1].Value).ToList();
                // Eleven matches show that the pattern found every row button, so markup the regex
                // no longer matches cannot pass by counting nothing.
                Assert.Equal(11, texts.Count);
                // The limit of 100 sits between the 97 that fit and the 114 that overflow.
                // Characters from U+2E80 upward count as 2, so four CJK letters plus three Latin
                // letters count 11.
                Assert.True(texts.Sum(t => t.Sum(c => c >= 0x2E80 ? 2 : 1)) <= 100, language + ": " + string.Join(" | ", texts));
            }
        }

        [Fact]
        public async Task The_language_page_offers_the_nine_languages_and_marks_the_current_one()
        {
            using var app = new TestApp("de");
            var html = await app.Client.GetStringAsync("/Languages");
            foreach (var code in new[] { "en", "zh-cn", "zh-tw", "es", "de", "fr", "ru", "ja", "ko" })
            {
                Assert.Contains("data-language=\"" + code + "\"", html);
            }
            // The current language's button has no layui-btn-primary, which leaves a space before
            // the closing quote of its class list. Every other button, such as en, carries that
            // class.
            Assert.Contains("layui-btn layui-btn-fluid \" style=\"margin: 0 0 10px 0;\" data-language=\"de\"", html);
            Assert.Contains("layui-btn-primary\" style=\"margin: 0 0 10px 0;\" data-language=\"en\"", html);
        }

        [Fact]
        public async Task The_chosen_language_is_stored_and_used_by_pages_and_the_API()
        {
            using var app = new TestApp(language: null);
            var set = await app.PostForm("/api/Languages/Set", ("Languages", "de"));
            Assert.Equal(200, (int)set.StatusCode);
            var cookie = Assert.Single(set.Headers.GetValues("Set-Cookie"));
            Assert.StartsWith("TorveTiaCookie=de;", cookie);

            app.Client.DefaultRequestHeaders.Add("Cookie", "TorveTiaCookie=de");
            // The menu label, the success message of a list call and the 400 message for an empty
            // project name all come out in German, so the views and the API read the same cookie.
            Assert.Contains("Datentypen", await app.Client.GetStringAsync("/"));
            Assert.Equal("Erfolg", (await app.GetJson("/api/Project/Get")).GetProperty("msg").GetString());
            var bad = await app.PostForm("/api/Project/Add", ("ProjectNameEn", ""));
            Assert.Equal("Ungültige Parameter", (await app.Json(bad)).GetProperty("msg").GetString());
        }

        [Fact]
        public async Task Translations_ignore_the_case_of_keys_and_languages_and_fall_back_to_English()
        {
            // The upper-case DE must match the de texts. The DAL generator then finds its comment
            // key in any letter case and writes the German word into the generated code.
            using var app = new TestApp("DE");
            Assert.Equal("Erfolg", (await app.GetJson("/api/DateType/Get")).GetProperty("msg").GetString());
            await app.AddShopWithOrders();
            var dal = (await app.GetJson("/api/GenerateDalPro/GenerateDal/Shop/Orders")).GetProperty("dalCode").GetString();
            Assert.Contains("/// Hinzufügen Orders", dal);

            using var unknown = new TestApp("xx");
            Assert.Equal("Success", (await unknown.GetJson("/api/DateType/Get")).GetProperty("msg").GetString());
        }

        [Fact]
        public async Task An_empty_language_answers_400()
        {
            using var app = new TestApp();
            // An empty value is refused with 400 and no cookie is set, so the current choice
            // stays.
            var response = await app.PostForm("/api/Languages/Set", ("Languages", ""));
            Assert.Equal(400, (int)response.StatusCode);
            Assert.False(response.Headers.Contains("Set-Cookie"));
        }
    }
}
