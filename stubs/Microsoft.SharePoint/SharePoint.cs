// A stand-in for SharePoint's server object model, which isn't available here: a site is read
// from an XML file (<Web CurrentUserId="..."><List ID="guid"><Item Field="value" .../></List></Web>)
// and a list answers the CAML <Where> that the web parts send.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPContext
    {
        public SPContext(SPWeb web)
        {
            Web = web;
        }

        // Set by the host for the request it serves.
        public static SPContext Current { get; set; }

        public SPWeb Web { get; }
    }

    public class SPWeb
    {
        public SPWeb(string siteFile)
        {
            XElement site = XDocument.Load(siteFile).Root;
            CurrentUserId = (int)site.Attribute("CurrentUserId");
            Lists = site.Elements("List").ToDictionary(list => new Guid((string)list.Attribute("ID")), list => new SPList(this, list));
        }

        public int CurrentUserId { get; }

        public Dictionary<Guid, SPList> Lists { get; }
    }

    public class SPList
    {
        private readonly SPWeb web;
        private readonly List<SPListItem> items;

        internal SPList(SPWeb web, XElement list)
        {
            this.web = web;
            items = list.Elements("Item").Select(item => new SPListItem(item)).ToList();
        }

        public SPListItemCollection GetItems(SPQuery query)
        {
            XElement condition = XElement.Parse(query.Query).Elements().Single();
            return new SPListItemCollection(items.Where(item => Matches(condition, item)).ToList());
        }

        // <Eq> compares a field with a value, the ID part of a lookup or user field where the
        // FieldRef says LookupId='TRUE' or the value is <UserID/>; <And> needs both conditions.
        private bool Matches(XElement condition, SPListItem item)
        {
            switch (condition.Name.LocalName)
            {
                case "And":
                    return condition.Elements().All(inner => Matches(inner, item));
                case "Eq":
                    XElement field = condition.Element("FieldRef"), value = condition.Element("Value");
                    object actual = item[(string)field.Attribute("Name")];
                    if (actual == null)
                        return false;
                    if (value.Element("UserID") != null)
                        return new SPFieldLookupValue(actual.ToString()).LookupId == web.CurrentUserId;
                    if (string.Equals((string)field.Attribute("LookupId"), "TRUE", StringComparison.OrdinalIgnoreCase))
                        return int.TryParse(value.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int id)
                            && new SPFieldLookupValue(actual.ToString()).LookupId == id;
                    return actual.ToString() == value.Value;
                default:
                    throw new NotSupportedException("CAML element " + condition.Name);
            }
        }
    }

    public class SPListItemCollection : IEnumerable
    {
        private readonly List<SPListItem> items;

        internal SPListItemCollection(List<SPListItem> items)
        {
            this.items = items;
        }

        public int Count => items.Count;

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class SPListItem
    {
        private readonly XElement item;

        internal SPListItem(XElement item)
        {
            this.item = item;
        }

        public object this[string fieldName] => (string)item.Attribute(fieldName);

        public string Title => (string)this["Title"];
    }

    public class SPQuery
    {
        public string Query { get; set; }
    }

    // A lookup or user field's value: "ID;#Value".
    public class SPFieldLookupValue
    {
        public SPFieldLookupValue(string fieldValue)
        {
            string[] parts = fieldValue.Split(new[] { ";#" }, 2, StringSplitOptions.None);
            LookupId = int.Parse(parts[0], CultureInfo.InvariantCulture);
            LookupValue = parts.Length > 1 ? parts[1] : null;
        }

        public int LookupId { get; }

        public string LookupValue { get; }
    }
}
