// Stand-in for the data-server library: the one reflection-based writer that saves the AUTOSAR 3
// model as ARXML by the naming rule of XmlNames.
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerBase.Impl;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;
using GenTool_CsDataServerDomAsr.Iface;

namespace GenTool_CsDataServerDomAsr.Model
{
    /// <summary>Writes the AUTOSAR 3 model to a file.</summary>
    internal static class ArxmlWriter
    {
        private static readonly string s_modelNamespace = typeof(VARObject).Namespace;

        private static readonly Dictionary<AsrVersion, XNamespace> s_schemas = new Dictionary<AsrVersion, XNamespace>
        {
            { AsrVersion.R16_AR, "http://autosar.org/3.2.1" },
        };

        public static void Write(VAUTOSAR model, IAsrFileReference file)
        {
            XNamespace ns = s_schemas[file.AsrVersion];
            var document = new XDocument(new XDeclaration("1.0", "UTF-8", null), WriteObject(ns, model, "AUTOSAR"));
            document.Save(file.Path);
        }

        private static XElement WriteObject(XNamespace ns, object obj, string tag)
        {
            var element = new XElement(ns + tag);
            foreach (XmlMember member in XmlNames.Members(obj.GetType(), typeof(IARRef)))
            {
                object value = member.Property.GetValue(obj);
                switch (member.Kind)
                {
                    case XmlKind.Attribute:
                        if (IsWritten(member, obj, value))
                        {
                            element.SetAttributeValue(member.Tag, XmlNames.Format(value));
                        }

                        break;
                    case XmlKind.Text:
                        if (value != null)
                        {
                            element.Add(XmlNames.Format(value));
                        }

                        break;
                    case XmlKind.Value:
                        if (IsWritten(member, obj, value))
                        {
                            element.Add(new XElement(ns + member.Tag, XmlNames.Format(value)));
                        }

                        break;
                    case XmlKind.Ref:
                        element.Add(WriteRef(ns, (IARRef)value, member.Tag));
                        break;
                    case XmlKind.Object:
                        if (value != null)
                        {
                            element.Add(XmlNames.ConcreteClass(member.Property.PropertyType, s_modelNamespace) == value.GetType()
                                ? WriteObject(ns, value, member.Tag)
                                : new XElement(ns + member.Tag, WriteObject(ns, value, XmlNames.ClassTag(value.GetType()))));
                        }

                        break;
                    case XmlKind.List:
                    case XmlKind.RefList:
                        var items = new List<XElement>();
                        foreach (object item in (IEnumerable)value)
                        {
                            if (member.Kind == XmlKind.RefList)
                            {
                                items.Add(WriteRef(ns, (IARRef)item, member.ItemTag));
                            }
                            else if (XmlNames.IsValue(member.ItemType))
                            {
                                items.Add(new XElement(ns + member.ItemTag, XmlNames.Format(item)));
                            }
                            else
                            {
                                items.Add(WriteObject(ns, item, member.Flat ? member.ItemTag : XmlNames.ClassTag(item.GetType())));
                            }
                        }

                        items.RemoveAll(item => item == null);
                        if (items.Count > 0)
                        {
                            element.Add(member.Flat ? (object)items : new XElement(ns + member.Tag, items));
                        }

                        break;
                }
            }

            return element;
        }

        private static XElement WriteRef(XNamespace ns, IARRef reference, string tag)
        {
            if (reference?.Target == null)
            {
                return null;
            }

            return new XElement(ns + tag, new XAttribute("DEST", XmlNames.ClassTag(reference.Target.GetType())), reference.Value);
        }

        /// <summary>A member is written when it is specified or set.</summary>
        private static bool IsWritten(XmlMember member, object obj, object value)
        {
            if (member.Specified != null && (bool)member.Specified.GetValue(obj))
            {
                return true;
            }

            if (value is AsrInt number)
            {
                return number.IsSet;
            }

            if (value is string || value == null || member.Specified != null)
            {
                return value is string;
            }

            return !value.Equals(System.Activator.CreateInstance(value.GetType()));
        }
    }
}
