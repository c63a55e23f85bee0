using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    /// <summary>
    /// Base of the page models: the properties of a model are the fields of its page, read and
    /// written by name.
    /// </summary>
    public class BaseModel
    {
        private readonly Dictionary<string, string> modelValues = new Dictionary<string, string>();

        /// <summary>
        /// The value of a property by its name; an unknown name throws, as reflection does.
        /// </summary>
        public virtual object this[string propertyName]
        {
            get { return GetType().GetProperty(propertyName).GetValue(this, null); }
            set { GetType().GetProperty(propertyName).SetValue(this, value, null); }
        }

        /// <summary>
        /// Every public property, computed cells included, by its name: the fields that are posted.
        /// </summary>
        public virtual Dictionary<string, object> ToDictionary()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToDictionary(p => p.Name, p => p.GetValue(this, null));
        }

        /// <summary>
        /// Sets a settable property by its name; a name the model lacks is passed over.
        /// </summary>
        public void SetVal(string prop, string val)
        {
            PropertyInfo property = GetType().GetProperty(prop);
            if (property != null && property.GetSetMethod() != null)
            {
                property.SetValue(this, val, null);
            }
        }

        protected string GetModelValue([CallerMemberName] string propertyName = null)
        {
            string value;
            return modelValues.TryGetValue(propertyName, out value) ? value : null;
        }

        protected void SetModelValue(string value, [CallerMemberName] string propertyName = null)
        {
            modelValues[propertyName] = value;
        }

        /// <summary>
        /// A new model of this type read from the pages given (HtmlDocument or HTML text): each
        /// property tagged with HtmlTagName takes the value of the page element of its name, as its
        /// element type shows it (an input's value, a select's chosen option, the checked radio).
        /// </summary>
        public virtual BaseModel GetParamAreaData(params object[] paramLst)
        {
            BaseModel model = (BaseModel)Activator.CreateInstance(GetType());
            foreach (object param in paramLst)
            {
                HtmlDocument page = param as HtmlDocument;
                if (page == null && param is string)
                {
                    page = new HtmlDocument();
                    page.LoadHtml((string)param);
                }
                if (page == null)
                {
                    continue;
                }
                foreach (PropertyInfo property in GetType().GetProperties())
                {
                    HtmlTagNameAttribute tag = (HtmlTagNameAttribute)Attribute.GetCustomAttribute(property, typeof(HtmlTagNameAttribute));
                    if (tag == null)
                    {
                        continue;
                    }
                    string value = ReadElement(page, property.Name, tag.ElementType);
                    if (value != null)
                    {
                        model.SetVal(property.Name, value);
                    }
                }
            }
            return model;
        }

        private static string ReadElement(HtmlDocument page, string name, ElementTypeEnum elementType)
        {
            string byName = "[@id='" + name + "' or @name='" + name + "']";
            HtmlNode node;
            switch (elementType)
            {
                case ElementTypeEnum.option:
                    node = page.DocumentNode.SelectSingleNode("//select" + byName + "/option[@selected]");
                    break;
                case ElementTypeEnum.radio:
                    node = page.DocumentNode.SelectSingleNode("//input[@type='radio' and @name='" + name + "' and @checked]");
                    break;
                default:
                    node = page.DocumentNode.SelectSingleNode("//input" + byName);
                    break;
            }
            return node == null ? null : HtmlEntity.DeEntitize(node.GetAttributeValue("value", ""));
        }
    }
}
