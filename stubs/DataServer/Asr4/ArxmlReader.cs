// Stand-in for the data-server library: the one reflection-based reader that loads an AUTOSAR 4
// ARXML file into the model by the naming rule of XmlNames, and resolves references by path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerBase.Impl;
using GenTool_CsDataServerDomAsr4.Iface;

namespace GenTool_CsDataServerDomAsr4.Model
{
    /// <summary>Reads an AUTOSAR 4 file into the model.</summary>
    internal sealed class ArxmlReader
    {
        private static readonly string s_modelNamespace = typeof(VARObject).Namespace;

        private static readonly Dictionary<string, Type> s_classes = XmlNames.ClassesByTag(typeof(VARObject).Assembly, s_modelNamespace);

        private readonly VDomain m_domain;

        private readonly List<VARRef> m_refs = new List<VARRef>();

        public ArxmlReader(VDomain domain)
        {
            m_domain = domain;
        }

        /// <summary>Reads the file and resolves every reference after the whole file is read.</summary>
        public VAUTOSAR Read(string path)
        {
            XDocument document;
            try
            {
                document = XDocument.Load(path);
            }
            catch (Exception exception) when (exception is IOException || exception is XmlException || exception is UnauthorizedAccessException)
            {
                throw new DataServerException(string.Format("Cannot load {0}: {1}", path, exception.Message), exception);
            }

            var root = new VAUTOSAR();
            ReadContent(document.Root, root);

            var index = new Dictionary<string, IARObject>();
            Index(root, index);
            foreach (VARRef reference in m_refs)
            {
                if (reference.Value != null && index.TryGetValue(reference.Value, out IARObject target))
                {
                    reference.Target = target;
                }
            }

            return root;
        }

        private static void Index(object obj, Dictionary<string, IARObject> index)
        {
            if (obj is IIdentifiable identifiable)
            {
                index[identifiable.AsrPath] = identifiable;
            }

            foreach (object child in XmlNames.Children(obj, typeof(IARRef)))
            {
                Index(child, index);
            }
        }

        private static string PathOf(IARObject obj)
        {
            for (IARObject item = obj; item != null; item = item.Parent)
            {
                if (item is IIdentifiable identifiable)
                {
                    return identifiable.AsrPath;
                }
            }

            return "/";
        }

        private VARObject ReadObject(XElement element, Type type, object parent)
        {
            var obj = (VARObject)Activator.CreateInstance(type);
            obj.Parent = parent as IEvalReferrable;
            ReadContent(element, obj);
            return obj;
        }

        private VARRef NewRef(Type refType, string text)
        {
            var reference = (VARRef)Activator.CreateInstance(XmlNames.ConcreteClass(refType, s_modelNamespace));
            reference.Value = text.Trim();
            m_refs.Add(reference);
            return reference;
        }

        private Type ClassOf(XElement element, Type memberType)
        {
            return (element != null && s_classes.TryGetValue(element.Name.LocalName, out Type type) && memberType.IsAssignableFrom(type)) ? type : null;
        }

        private void ReadContent(XElement element, object obj)
        {
            List<XmlMember> members = XmlNames.Members(obj.GetType(), typeof(IARRef));
            var children = new Dictionary<string, string>();
            foreach (XmlMember member in members)
            {
                if (member.Kind == XmlKind.Attribute && element.Attribute(member.Tag) != null)
                {
                    SetValue(member, obj, element.Attribute(member.Tag).Value, element);
                }
                else if (member.Kind == XmlKind.Text && !element.HasElements)
                {
                    SetValue(member, obj, element.Value, element);
                }
            }

            foreach (XElement child in element.Elements())
            {
                string tag = child.Name.LocalName;
                XmlMember member = members.Find(m => m.Flat ? m.ItemTag == tag : m.Tag == tag);
                if (member == null)
                {
                    continue;
                }

                switch (member.Kind)
                {
                    case XmlKind.Value:
                        SetValue(member, obj, child.Value, child);
                        break;
                    case XmlKind.Ref:
                        Set(member, obj, NewRef(member.Property.PropertyType, child.Value));
                        break;
                    case XmlKind.Object:
                        Type memberType = member.Property.PropertyType;
                        XElement content = child;
                        Type type = XmlNames.ConcreteClass(memberType, s_modelNamespace);
                        if (type == null)
                        {
                            content = child.Elements().FirstOrDefault();
                            type = ClassOf(content, memberType);
                        }

                        if (type != null)
                        {
                            Set(member, obj, ReadObject(content, type, obj));
                        }

                        break;
                    case XmlKind.List:
                        var list = (IList)member.Property.GetValue(obj);
                        if (XmlNames.IsValue(member.ItemType))
                        {
                            foreach (XElement item in child.Elements())
                            {
                                AddValue(list, member.ItemType, item, obj);
                            }

                            break;
                        }

                        foreach (XElement item in member.Flat ? new[] { child } : child.Elements())
                        {
                            Type itemType = member.Flat ? XmlNames.ConcreteClass(member.ItemType, s_modelNamespace) : ClassOf(item, member.ItemType);
                            if (itemType != null)
                            {
                                AddChild(list, ReadObject(item, itemType, obj), item, children);
                            }
                        }

                        member.Specified?.SetValue(obj, true);
                        break;
                    case XmlKind.RefList:
                        var refs = (IList)member.Property.GetValue(obj);
                        foreach (XElement item in member.Flat ? new[] { child } : child.Elements())
                        {
                            refs.Add(NewRef(member.ItemType, item.Value));
                        }

                        member.Specified?.SetValue(obj, true);
                        break;
                }
            }
        }

        private void AddChild(IList list, VARObject child, XElement element, Dictionary<string, string> children)
        {
            if (child is IIdentifiable identifiable && identifiable.ShortName != null)
            {
                if (children.TryGetValue(identifiable.ShortName, out string existing))
                {
                    m_domain.Raise(MessageType.Warning, string.Format(
                        "{0} contains already a child object {1} '{2}'; {3} '{2}' is not added",
                        PathOf(child.Parent), existing, identifiable.ShortName, element.Name.LocalName));
                    return;
                }

                children.Add(identifiable.ShortName, element.Name.LocalName);
            }

            list.Add(child);
        }

        private void SetValue(XmlMember member, object obj, string text, XElement element)
        {
            object current = member.Property.GetValue(obj);
            if (Parse(member.Property.PropertyType, text, element, obj, ref current))
            {
                if (member.Property.CanWrite)
                {
                    member.Property.SetValue(obj, current);
                }

                member.Specified?.SetValue(obj, true);
            }
        }

        private void AddValue(IList list, Type type, XElement element, object owner)
        {
            object value = typeof(AsrInt).IsAssignableFrom(type) ? new AsrInt() : null;
            if (Parse(type, element.Value, element, owner, ref value))
            {
                list.Add(value);
            }
        }

        /// <summary>Parses a value into the AsrInt given, or a new value; raises an error where the text does not fit.</summary>
        private bool Parse(Type type, string text, XElement element, object owner, ref object value)
        {
            bool parsed = (value is AsrInt number) ? AsrInt.TryParse(text, number) : XmlNames.TryParse(type, text, out value);
            if (!parsed)
            {
                m_domain.Raise(MessageType.Error, string.Format(
                    "The value '{0}' of {1} in {2} cannot be read as {3}",
                    text.Trim(), element.Name.LocalName, PathOf(owner as IARObject), type.Name));
            }

            return parsed;
        }

        private static void Set(XmlMember member, object obj, object value)
        {
            member.Property.SetValue(obj, value);
            member.Specified?.SetValue(obj, true);
        }
    }
}
