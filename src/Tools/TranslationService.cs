/*
 * Returns interface text for a key and language from the embedded Tools.Translations.json, which
 * is parsed once on first use and then shared by every caller.
 */
using System.Text.Json;

namespace Tools
{
    /// <summary>
    /// 界面文字翻译：从随程序一起发布的 Translations.json（键 → 语言 → 文字）中读取，只读一次
    /// </summary>
    public static class TranslationService
    {
        /// <summary>
        /// Lazy's default mode runs Load at most once, even when the first lookups arrive at the
        /// same time.
        /// </summary>
        private static readonly Lazy<Dictionary<string, Dictionary<string, string>>> Translations = new(Load);

        private static Dictionary<string, Dictionary<string, string>> Load()
        {
            using var stream = typeof(TranslationService).Assembly.GetManifestResourceStream("Tools.Translations.json");
            var data = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(stream);
            // Both levels are rebuilt as case-insensitive dictionaries, so "EN" finds "en".
            return data.ToDictionary(k => k.Key, k => new Dictionary<string, string>(k.Value, StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 取键在该语言下的文字；该语言没有时用英文，都没有时返回键本身（键与语言均不区分大小写）
        /// </summary>
        public static string GetTranslation(string language, string key)
        {
            if (!Translations.Value.TryGetValue(key, out var texts))
            {
                return key;
            }
            if (language != null && texts.TryGetValue(language, out var text))
            {
                return text;
            }
            // For example, "fr" with no entry falls back to "en", and when neither exists the key
            // itself is shown.
            return texts.TryGetValue("en", out var english) ? english : key;
        }
    }
}
