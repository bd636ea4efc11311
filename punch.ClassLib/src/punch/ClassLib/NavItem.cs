/*
 * One navigation entry: label, target and return URLs, colour, SVG icon, selection state and
 * command flag.
 */
namespace punch.ClassLib;

public class NavItem
{
    public bool Selected { get; set; }
    public bool IsCmd { get; set; }
    public string Text { get; set; } = "";
    public string Url { get; set; } = "";
    public string Color { get; set; } = "";
    public string Svg { get; set; } = "";
    public string ReturnUrl { get; set; } = "";
}
