// Stand-in for the data-server library: the one rule that gives ARXML names from the model's
// names, shared by the AUTOSAR 4 reader and the AUTOSAR 3 writer (see README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using GenTool_CsDataServerDomAsr4.Iface;

namespace GenTool_CsDataServerBase.Impl
{
    /// <summary>How a member of a model class appears in ARXML.</summary>
    internal enum XmlKind
    {
        Value,
        Object,
        Ref,
        List,
        RefList,
        Attribute,
        Text,
    }

    /// <summary>One member of a model class with its ARXML name.</summary>
    internal sealed class XmlMember
    {
        public PropertyInfo Property;

        public PropertyInfo Specified;

        public XmlKind Kind;

        /// <summary>The member's element (or attribute) name.</summary>
        public string Tag;

        /// <summary>The tag of each item of a list; null where items are named by their class.</summary>
        public string ItemTag;

        /// <summary>True for a list written without container ([XmlElement]).</summary>
        public bool Flat;

        public Type ItemType;
    }

    /// <summary>The naming rule of ARXML tags and the members of the model classes.</summary>
    internal static class XmlNames
    {
        private static readonly Regex s_words = new Regex("(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])|(?<=[A-Za-z])(?=[0-9])");

        private static readonly Dictionary<Type, List<XmlMember>> s_members = new Dictionary<Type, List<XmlMember>>();

        /// <summary>A name split into words, joined upper case with '-': ISignalIPdu -> I-SIGNAL-I-PDU.</summary>
        public static string Tag(string name)
        {
            return s_words.Replace(name, "-").ToUpperInvariant();
        }

        /// <summary>The tag of a model class: [XmlType], else its name without the leading V by the rule.</summary>
        public static string ClassTag(Type type)
        {
            return type.GetCustomAttribute<XmlTypeAttribute>()?.TypeName ?? Tag(type.Name.Substring(1));
        }

        /// <summary>The literal of an enum member: [XmlEnum], else its name without a leading 'e' by the rule.</summary>
        public static string EnumLiteral(object value)
        {
            string name = value.ToString();
            var attribute = value.GetType().GetField(name)?.GetCustomAttribute<XmlEnumAttribute>();
            if (attribute != null)
            {
                return attribute.Name;
            }

            if (name.Length > 1 && name[0] == 'e' && char.IsUpper(name[1]))
            {
                name = name.Substring(1);
            }

            return name.Any(char.IsLower) ? Tag(name) : name.Replace('_', '-');
        }

        /// <summary>Parses an enum literal by the rule, or returns false.</summary>
        public static bool TryParseEnum(Type enumType, string text, out object value)
        {
            foreach (object candidate in Enum.GetValues(enumType))
            {
                if (EnumLiteral(candidate) == text)
                {
                    value = candidate;
                    return true;
                }
            }

            value = null;
            return false;
        }

        /// <summary>The concrete model class of an interface IXxx (VXxx in the model namespace), or null.</summary>
        public static Type ConcreteClass(Type type, string modelNamespace)
        {
            if (type.IsClass)
            {
                return type.IsAbstract ? null : type;
            }

            Type result = type.Assembly.GetType(modelNamespace + ".V" + type.Name.Substring(1));
            return (result != null && !result.IsAbstract && type.IsAssignableFrom(result)) ? result : null;
        }

        /// <summary>Every concrete class of a model namespace by its tag.</summary>
        public static Dictionary<string, Type> ClassesByTag(Assembly assembly, string modelNamespace)
        {
            var result = new Dictionary<string, Type>();
            foreach (Type type in assembly.GetTypes())
            {
                if (type.Namespace == modelNamespace && type.IsClass && !type.IsAbstract && type.Name.StartsWith("V") && !type.Name.EndsWith("_Ref"))
                {
                    result[ClassTag(type)] = type;
                }
            }

            return result;
        }

        /// <summary>The members of a model class that ARXML holds, base class members first.</summary>
        public static List<XmlMember> Members(Type type, Type refType)
        {
            lock (s_members)
            {
                if (s_members.TryGetValue(type, out List<XmlMember> cached))
                {
                    return cached;
                }

                var result = new List<XmlMember>();
                var chain = new List<Type>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    chain.Insert(0, t);
                }

                foreach (Type t in chain)
                {
                    foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        XmlMember member = Member(type, property, refType);
                        if (member != null)
                        {
                            result.Add(member);
                        }
                    }
                }

                s_members[type] = result;
                return result;
            }
        }

        private static XmlMember Member(Type type, PropertyInfo property, Type refType)
        {
            string name = property.Name;
            if (property.GetIndexParameters().Length > 0 || name == "Parent" || name == "AsrPath" || name.EndsWith("Specified") || property.GetMethod == null)
            {
                return null;
            }

            Type propertyType = property.PropertyType;
            bool isList = typeof(IDsCollection).IsAssignableFrom(propertyType);
            if (!isList && property.SetMethod == null && !(typeof(AsrInt).IsAssignableFrom(propertyType) || propertyType.IsInterface))
            {
                return null;
            }

            var member = new XmlMember { Property = property, Specified = type.GetProperty(name + "Specified") };
            var attributeName = property.GetCustomAttribute<XmlAttributeAttribute>();
            var elementName = property.GetCustomAttribute<XmlElementAttribute>();
            if (attributeName != null)
            {
                member.Kind = XmlKind.Attribute;
                member.Tag = attributeName.AttributeName;
            }
            else if (property.GetCustomAttribute<XmlTextAttribute>() != null)
            {
                member.Kind = XmlKind.Text;
            }
            else if (isList)
            {
                Type listType = propertyType;
                while (!listType.IsGenericType)
                {
                    listType = listType.BaseType;
                }


                member.ItemType = listType.GetGenericArguments()[0];
                string baseName = name.EndsWith("List") ? name.Substring(0, name.Length - 4) : name;
                if (refType.IsAssignableFrom(member.ItemType))
                {
                    member.Kind = XmlKind.RefList;
                    member.Tag = Tag(baseName) + "-REFS";
                    member.ItemTag = Tag(baseName) + "-REF";
                }
                else
                {
                    member.Kind = XmlKind.List;
                    member.Tag = Tag(baseName) + "S";
                    if (IsValue(member.ItemType))
                    {
                        member.ItemTag = Tag(baseName);
                    }
                }

                if (elementName != null)
                {
                    member.Flat = true;
                    member.ItemTag = elementName.ElementName;
                }
            }
            else if (refType.IsAssignableFrom(propertyType))
            {
                member.Kind = XmlKind.Ref;
                member.Tag = Tag(name) + "-REF";
            }
            else
            {
                member.Kind = IsValue(propertyType) ? XmlKind.Value : XmlKind.Object;
                member.Tag = Tag(name);
            }

            if (elementName != null && !member.Flat)
            {
                member.Tag = elementName.ElementName;
            }

            return member;
        }

        /// <summary>True for a type held as text: string, AsrInt, numbers, bool and enums.</summary>
        public static bool IsValue(Type type)
        {
            return !type.IsInterface && !(type.IsClass && type != typeof(string) && !typeof(AsrInt).IsAssignableFrom(type));
        }

        /// <summary>The model objects an object holds: its object members and the items of its lists.</summary>
        public static IEnumerable<object> Children(object obj, Type refType)
        {
            foreach (XmlMember member in Members(obj.GetType(), refType))
            {
                object value = member.Property.GetValue(obj);
                if (member.Kind == XmlKind.Object && value != null)
                {
                    yield return value;
                }
                else if (member.Kind == XmlKind.List && member.ItemTag == null)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>Formats a value for ARXML.</summary>
        public static string Format(object value)
        {
            switch (value)
            {
                case bool flag:
                    return flag ? "true" : "false";
                case double number:
                    return number.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                case float number:
                    return number.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                case Enum literal:
                    return EnumLiteral(literal);
                case IFormattable formattable:
                    return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return value?.ToString();
            }
        }

        /// <summary>Parses an ARXML value for a member type, or returns false.</summary>
        public static bool TryParse(Type type, string text, out object value)
        {
            value = null;
            text = text.Trim();
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                value = text;
                return true;
            }

            if (target == typeof(bool))
            {
                if (text == "true" || text == "1")
                {
                    value = true;
                    return true;
                }

                value = false;
                return text == "false" || text == "0";
            }

            if (target.IsEnum)
            {
                return TryParseEnum(target, text, out value);
            }

            try
            {
                value = Convert.ChangeType(text, target, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException || exception is InvalidCastException)
            {
                return false;
            }
        }
    }
}
