// Stand-in for TextMeshPro: a text that the timer shows.
namespace TMPro;
/// <summary>
/// Concrete here; TextMeshPro's TMP_Text is abstract.
/// </summary>
public class TMP_Text { public string text; public void SetText(string sourceText) => text = sourceText; }
