using System;

namespace Tax.Declaration
{
    /// <summary>
    /// The kind of page element a model property is read from.
    /// </summary>
    public enum ElementTypeEnum
    {
        input,
        option,
        radio
    }

    /// <summary>
    /// Marks a model property as a page element of the given kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HtmlTagNameAttribute : Attribute
    {
        public HtmlTagNameAttribute(ElementTypeEnum elementType)
        {
            ElementType = elementType;
        }

        public ElementTypeEnum ElementType { get; private set; }
    }

    /// <summary>
    /// The place of a form's page among the pages of its return.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DspIndexAttribute : Attribute
    {
        public DspIndexAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }
}
