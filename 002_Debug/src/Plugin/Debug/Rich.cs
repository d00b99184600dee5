/*
 * Wraps strings in Unity rich-text markup for bold, italic, size and color, so debug text can be
 * styled by nesting calls such as B(C(msg, RichColor.red)). Text is inserted as is, with no
 * escaping.
 */
using UnityEngine;


public static class Rich
{

    /// <summary>
    /// Bare opening and closing tags for styling a span built from several concatenated pieces;
    /// each opener needs its matching closer.
    /// </summary>
    public const string B_O = "<b>";
    public const string B_C = "</b>";

    public const string I_O = "<i>";
    public const string I_C = "</i>";


    public static string B(string Text) { return string.Format("<b>{0}</b>", Text); }
    public static string I(string Text) { return string.Format("<i>{0}</i>", Text); }
    /// <summary>
    /// S("hp", 20) gives "&lt;size=20&gt;hp&lt;/size&gt;"; when Size is omitted it is 12.
    /// </summary>
    public static string S(string Text, int Size = 12) { return string.Format("<size={0}>{1}</size>", Size, Text); }
    /// <summary>
    /// Col comes second in the call but first in the output: C("x", "red") gives
    /// "&lt;color=red&gt;x&lt;/color&gt;".
    /// </summary>
    public static string C(string Text, string Col) { return string.Format("<color={0}>{1}</color>", Col, Text); }

}


/// <summary>
/// Color names to pass as the Col argument of Rich.C.
/// </summary>
public static class RichColor
{
    public const string aqua = "aqua";
    public const string black = "black";
    public const string blue = "blue";
    public const string brown = "brown";
    public const string cyan = "cyan";
    public const string darkblue = "darkblue";
    public const string fuchsia = "fuchsia";
    public const string green = "green";
    public const string grey = "grey";
    public const string lightblue = "lightblue";
    public const string lime = "lime";
    public const string magenta = "magenta";
    public const string maroon = "maroon";
    public const string navy = "navy";
    public const string olive = "olive";
    public const string orange = "orange";
    public const string purple = "purple";
    public const string red = "red";
    public const string silver = "silver";
    public const string teal = "teal";
    public const string white = "white";
    public const string yellow = "yellow";
}
