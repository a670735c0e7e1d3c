namespace Language
{
    public class LanguageModel
    {
    }
}
