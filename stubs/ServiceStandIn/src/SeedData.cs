// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIn
{
    /// <summary>
    /// The seed data file (standin.data.xml): one element per record, its name the kind of record
    /// (SysList, Skill, User, …, or a store such as Client.BusinessOpportunity) and its attributes
    /// the values.
    /// </summary>
    public sealed class SeedData
    {
        private readonly List<XElement> m_records;

        private SeedData(IEnumerable<XElement> records)
        {
            m_records = records.ToList();
        }

        public static SeedData Load(string path)
        {
            return new SeedData(path != null && File.Exists(path) ? XDocument.Load(path).Root.Elements() : new XElement[0]);
        }

        /// <summary>
        /// The records of a kind whose attributes have the given values (any case); a filter with
        /// no value is left out.
        /// </summary>
        public IEnumerable<Dictionary<string, string>> Rows(string kind, params string[] filters)
        {
            return m_records.Where(e => e.Name.LocalName == kind)
                            .Select(e => e.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value, StringComparer.OrdinalIgnoreCase))
                            .Where(row => Enumerable.Range(0, filters.Length / 2).All(i =>
                            {
                                string value;
                                return string.IsNullOrEmpty(filters[2 * i + 1]) ||
                                       (row.TryGetValue(filters[2 * i], out value) && string.Equals(value, filters[2 * i + 1], StringComparison.OrdinalIgnoreCase));
                            }))
                            .ToList();
        }

        /// <summary>
        /// A DTO holding the record's values that it has properties for.
        /// </summary>
        public static object Make(Dictionary<string, string> row, Type type)
        {
            var result = Activator.CreateInstance(type);
            foreach (var value in row)
            {
                Dto.Set(result, value.Key, value.Value);
            }
            return result;
        }
    }
}
