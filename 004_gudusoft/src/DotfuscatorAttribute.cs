/*
 * Assembly-only attribute that keeps the one string passed to its constructor and exposes it
 * read-only.
 */
using System;

[AttributeUsage(AttributeTargets.Assembly)]
internal sealed class DotfuscatorAttribute : Attribute
{
    private string text;

    public DotfuscatorAttribute(string value)
    {
        text = value;
    }

    public string A
    {
        get
        {
            return text;
        }
    }
}
