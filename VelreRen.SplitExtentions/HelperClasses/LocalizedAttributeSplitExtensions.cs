/*
 * A description attribute whose text is built on every read: the key given to the base is passed
 * to Localization.GetString with the stored default, and the result is wrapped in a prefix and
 * postfix.
 */
using System.Diagnostics.CodeAnalysis;
using Ac.Mui;
namespace VelreRen.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions :  System.ComponentModel.DescriptionAttribute
{
    private readonly string _defaultValue;
    private readonly string _prefix;
    private readonly string _postfix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Uses empty prefix and postfix, so Description is just the looked-up text.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
 
    {

    }

    /// <summary>
    /// DescriptionValue holds the key from the base constructor, not localized text.
    /// </summary>
    public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
