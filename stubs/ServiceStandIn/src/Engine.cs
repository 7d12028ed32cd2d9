// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ServiceStandIn
{
    /// <summary>
    /// One row of the route table: an entity route, the DTO type it speaks, the store behind it,
    /// its key and the parent filters it takes.
    /// </summary>
    public sealed class EntitySet
    {
        /// <summary>
        /// One way of listing: an optional sub-path ("Parent/{GroupId}") and query filters
        /// ("candidateId" → CandidateId, "from" → Date &gt;=).
        /// </summary>
        public sealed class Filter
        {
            public string[] Path = new string[0];
            public List<Tuple<string, string, string>> Query = new List<Tuple<string, string, string>>();
        }

        public string[] Path;
        public Type Type;
        public Type ListType;
        /// <summary>The type of the stored rows (the fullest form of the entity).</summary>
        public Type RowType;
        public string Store;
        public string[] Key = { "Id" };
        public List<Filter> Filters = new List<Filter>();
        public bool EncodedWhere;
        /// <summary>A missing key gives an empty DTO (Id 0) instead of a 404: a candidate's photo or resume.</summary>
        public bool EmptyWhenMissing;
    }

    /// <summary>
    /// The rows of one entity route (shared by its lightweight route), in the order they came.
    /// </summary>
    public sealed class Store
    {
        public Type Type;
        public List<object> Rows = new List<object>();
        /// <summary>Completes a row as it is stored, given the row it replaces (null when new).</summary>
        public Action<object, object> Complete;
    }

    /// <summary>
    /// The one engine behind every entity route: create, update, delete, get by key, lists with
    /// sort and 1-based pages, counts, parent filters and where-clause searches.
    /// </summary>
    public sealed class Engine
    {
        #region Fields

        private readonly Dictionary<string, Store> m_stores = new Dictionary<string, Store>(StringComparer.OrdinalIgnoreCase);

        #endregion

        public List<EntitySet> Sets { get; } = new List<EntitySet>();

        /// <summary>
        /// Adds a route. filters: "sub/{Prop}?query=Prop&amp;from&gt;=Date; other/{Prop}", each
        /// alternative a way of listing; a leading "?" gives the plain list's query filters.
        /// </summary>
        public EntitySet Add(string path, Type type, string filters = null, Type listType = null, string store = null, string key = "Id")
        {
            var set = new EntitySet
            {
                Path = path.Split('/'),
                Type = type,
                ListType = listType ?? type,
                Store = store ?? path,
                Key = key.Split(',')
            };
            var alternatives = (filters ?? string.Empty).Split(';').Select(f => f.Trim()).ToList();
            if (!alternatives.Any(a => a.Length == 0 || a.StartsWith("?")))
            {
                alternatives.Add(string.Empty);
            }
            foreach (var alternative in alternatives)
            {
                var parts = alternative.Split('?');
                var filter = new EntitySet.Filter { Path = parts[0].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries) };
                foreach (var query in parts.Length > 1 ? parts[1].Split('&') : new string[0])
                {
                    var op = query.Contains(">=") ? ">=" : query.Contains("<=") ? "<=" : "=";
                    var pair = query.Split(new[] { op }, StringSplitOptions.None);
                    filter.Query.Add(Tuple.Create(pair[0], op, pair[1]));
                }
                set.Filters.Add(filter);
            }
            if (!m_stores.ContainsKey(set.Store))
            {
                m_stores[set.Store] = new Store { Type = type };
            }
            set.RowType = m_stores[set.Store].Type;
            Sets.Add(set);
            return set;
        }

        /// <summary>
        /// A set for a list computed elsewhere (seed data, joins), to sort and page it like a route's.
        /// </summary>
        public static EntitySet Computed(Type type, Type rowType = null)
        {
            return new EntitySet { Path = new string[0], Type = type, ListType = type, RowType = rowType ?? type };
        }

        /// <summary>A store that no route serves directly.</summary>
        public Store AddStore(string name, Type type)
        {
            return m_stores[name] = new Store { Type = type };
        }

        public Store StoreOf(string name)
        {
            return m_stores[name];
        }

        public IEnumerable<string> StoreNames
        {
            get { return m_stores.Keys; }
        }

        #region Dispatch

        /// <summary>
        /// Matches a path template ("Common/Contact/{Module}") against the start of the segments,
        /// binding {Prop} segments; returns the rest or null.
        /// </summary>
        public static string[] Match(string[] template, string[] segments, IDictionary<string, string> values)
        {
            if (segments.Length < template.Length)
            {
                return null;
            }
            for (int i = 0; i < template.Length; i++)
            {
                if (template[i].StartsWith("{"))
                {
                    values[template[i].Trim('{', '}')] = segments[i];
                }
                else if (!string.Equals(template[i], segments[i], StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }
            return segments.Skip(template.Length).ToArray();
        }

        /// <summary>
        /// Serves a request on the entity route that matches the longest part of its path.
        /// </summary>
        public bool TryHandle(StandInRequest request, out object result)
        {
            foreach (var set in Sets.OrderByDescending(s => s.Path.Length))
            {
                var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var rest = Match(set.Path, request.Segments, values);
                if (rest != null && TryHandle(set, request, rest, values, out result))
                {
                    return true;
                }
            }
            result = null;
            return false;
        }

        private bool TryHandle(EntitySet set, StandInRequest request, string[] rest, Dictionary<string, string> binds, out object result)
        {
            var verb = request.Method;
            var tail = string.Join("/", rest).ToLowerInvariant();
            result = null;
            if (verb == "POST")
            {
                switch (tail)
                {
                    case "":
                        result = Create(set, request.Read(set.Type), binds);
                        return true;
                    case "where":
                        result = Page(set, Search(set, binds, WhereText(set, request)), request);
                        return true;
                    case "where/count":
                        result = Search(set, binds, WhereText(set, request)).Count();
                        return true;
                    case "wheremini":
                        result = Mini(set, Search(set, binds, WhereText(set, request)), request);
                        return true;
                }
                return false;
            }
            if (verb == "GET")
            {
                foreach (var filter in set.Filters)
                {
                    var values = new Dictionary<string, string>(binds, StringComparer.OrdinalIgnoreCase);
                    var left = Match(filter.Path, rest, values);
                    if (left == null || left.Length > 1 || (left.Length == 1 && !left[0].Equals("count", StringComparison.OrdinalIgnoreCase)))
                    {
                        continue;
                    }
                    var rows = Rows(set, values).Where(row => filter.Query.All(q => request.Query[q.Item1] == null || request.Query[q.Item1] == string.Empty ||
                                                                                   Is(row, q.Item3, q.Item2, request.Query[q.Item1])));
                    result = left.Length == 1 ? (object)rows.Count() : Page(set, rows, request);
                    return true;
                }
                // A key never comes with paging: "Contract/CandidateAssignedToProject/{id}?pageNumber=…"
                // lists contracts, without it the same path is one assignment.
                if (rest.Length != set.Key.Length || request.Query["pageNumber"] != null)
                {
                    return false;
                }
                var found = Find(set, rest, binds);
                if (found == null && !set.EmptyWhenMissing)
                {
                    throw StandInFault.NotFound(set.Type.Name + " " + string.Join("/", rest) + " does not exist.");
                }
                result = found == null ? Activator.CreateInstance(set.Type) : Dto.Copy(found, set.Type);
                return true;
            }
            if ((verb == "PUT" || verb == "DELETE") && rest.Length == set.Key.Length)
            {
                var row = Find(set, rest, binds);
                if (row == null)
                {
                    throw StandInFault.NotFound(set.Type.Name + " " + string.Join("/", rest) + " does not exist.");
                }
                if (verb == "DELETE")
                {
                    StoreOf(set.Store).Rows.Remove(row);
                    return true;
                }
                var body = request.Read(set.Type);
                if (body == null)
                {
                    throw StandInFault.WrongArgument("No " + set.Type.Name + " was sent.");
                }
                var before = Dto.Copy(row, row.GetType());
                Dto.CopyInto(body, row);
                SetKey(set, row, rest);
                Bind(row, binds);
                StoreOf(set.Store).Complete?.Invoke(row, before);
                return true;
            }
            return false;
        }

        #endregion

        #region Operations

        /// <summary>
        /// Stores a new row and returns its id; an int id is assigned unless the sender gave a free
        /// one (a photo or resume keyed by its candidate), a composite key must be free.
        /// </summary>
        public object Create(EntitySet set, object body, IDictionary<string, string> binds = null)
        {
            if (body == null)
            {
                throw StandInFault.WrongArgument("No " + set.Type.Name + " was sent.");
            }
            var store = StoreOf(set.Store);
            var row = Dto.Copy(body, store.Type);
            Bind(row, binds);
            store.Complete?.Invoke(row, null);
            var keys = set.Key.Select(k => Dto.Get(row, k)).ToArray();
            if (set.Key.Length == 1 && keys[0] is int)
            {
                var id = (int)keys[0];
                if (id <= 0 || Find(set.Store, set.Key, keys) != null)
                {
                    id = store.Rows.Select(r => Dto.Get(r, "Id")).OfType<int>().DefaultIfEmpty(0).Max() + 1;
                    Dto.Set(row, "Id", id);
                }
                store.Rows.Add(row);
                return id;
            }
            if (Find(set.Store, set.Key, keys) != null)
            {
                throw StandInFault.WrongArgument(set.Type.Name + " " + string.Join("/", keys) + " already exists.");
            }
            store.Rows.Add(row);
            return null;
        }

        private static void Bind(object row, IDictionary<string, string> binds)
        {
            foreach (var bind in binds ?? new Dictionary<string, string>())
            {
                Dto.Set(row, bind.Key, bind.Value);
            }
        }

        private static void SetKey(EntitySet set, object row, string[] key)
        {
            for (int i = 0; i < set.Key.Length; i++)
            {
                Dto.Set(row, set.Key[i], key[i]);
            }
        }

        public object Find(EntitySet set, string[] key, IDictionary<string, string> binds)
        {
            return Rows(set, binds).FirstOrDefault(row => set.Key.Select((k, i) => Is(row, k, "=", key[i])).All(b => b));
        }

        private object Find(string store, string[] key, object[] values)
        {
            return StoreOf(store).Rows.FirstOrDefault(row => key.Select((k, i) => Equals(Dto.Get(row, k), values[i])).All(b => b));
        }

        /// <summary>
        /// The rows of the set's store that carry the values bound from the path.
        /// </summary>
        public IEnumerable<object> Rows(EntitySet set, IDictionary<string, string> binds)
        {
            return StoreOf(set.Store).Rows.Where(row => binds.All(b => Is(row, b.Key, "=", b.Value)));
        }

        /// <summary>
        /// Whether a row's property compares to the text; a property the row lacks never matches.
        /// </summary>
        public static bool Is(object row, string path, string op, string text)
        {
            object value;
            if (!Dto.TryGet(row, path, out value) || value == null)
            {
                return false;
            }
            int order = WhereClause.Order(value, text);
            return op == "=" ? order == 0 : op == ">=" ? order >= 0 : order <= 0;
        }

        /// <summary>The where clause of the body: raw, or URL-safe Base64 where the handler encodes it.</summary>
        public static string WhereText(EntitySet set, StandInRequest request)
        {
            var text = request.Read<string>() ?? string.Empty;
            return set.EncodedWhere ? DecodeUrlSafe(text) : text;
        }

        public static string DecodeUrlSafe(string text)
        {
            var base64 = text.Trim().Replace('-', '+').Replace('_', '/');
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=')));
            }
            catch (FormatException)
            {
                throw StandInFault.WrongArgument("'" + text + "' is not URL-safe Base64.");
            }
        }

        /// <summary>
        /// The rows that satisfy the where clause; field names may be qualified with the DTO's name.
        /// </summary>
        public IEnumerable<object> Search(EntitySet set, IDictionary<string, string> binds, string whereClause, Func<object, Func<string, object>> resolver = null)
        {
            var clause = WhereClause.Parse(whereClause);
            var type = set.RowType;
            if (resolver == null)
            {
                foreach (var field in clause.Fields)
                {
                    if (Dto.PathType(type, Unqualify(set, field)) == null)
                    {
                        throw StandInFault.WrongArgument("The where clause names the unknown field '" + field + "'.");
                    }
                }
                resolver = row => field => Dto.Get(row, Unqualify(set, field));
            }
            return Rows(set, binds).Where(row => clause.Matches(resolver(row))).ToList();
        }

        private string Unqualify(EntitySet set, string field)
        {
            var dot = field.IndexOf('.');
            var first = dot < 0 ? null : field.Substring(0, dot);
            return first != null && new[] { set.Type, set.ListType, set.RowType }.Any(t => t.Name.Equals(first, StringComparison.OrdinalIgnoreCase))
                ? field.Substring(dot + 1)
                : field;
        }

        /// <summary>
        /// Sorts by sortField ("Prop", "Prop DESC", "Id.Part Descending"), then takes the 1-based
        /// page pageNumber of pageSize rows (all rows without a page size).
        /// </summary>
        public IList Page(EntitySet set, IEnumerable<object> rows, StandInRequest request)
        {
            rows = Sort(set, rows, request.Query["sortField"]);
            int pageNumber, pageSize;
            if (int.TryParse(request.Query["pageSize"], out pageSize) && pageSize > 0)
            {
                int.TryParse(request.Query["pageNumber"], out pageNumber);
                rows = rows.Skip((Math.Max(pageNumber, 1) - 1) * pageSize).Take(pageSize);
            }
            return Dto.List(set.ListType, rows);
        }

        public IEnumerable<object> Sort(EntitySet set, IEnumerable<object> rows, string sortField)
        {
            var words = (sortField ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return rows;
            }
            var path = Unqualify(set, words[0]);
            if (Dto.PathType(set.RowType, path) == null)
            {
                throw StandInFault.WrongArgument("Cannot sort by the unknown field '" + words[0] + "'.");
            }
            Func<object, object> key = row => Dto.Get(row, path);
            var comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : WhereClause.Order(a, b));
            return words.Length > 1 && words[1].StartsWith("desc", StringComparison.OrdinalIgnoreCase) ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer);
        }

        /// <summary>
        /// MiniDTO rows: the id and the named fields ("fields", comma separated) joined by "separator".
        /// </summary>
        public IList Mini(EntitySet set, IEnumerable<object> rows, StandInRequest request)
        {
            var fields = (request.Query["fields"] ?? string.Empty).Split(',').Select(f => Unqualify(set, f.Trim())).Where(f => f.Length > 0).ToList();
            var type = set.RowType;
            foreach (var field in fields.Where(f => Dto.PathType(type, f) == null))
            {
                throw StandInFault.WrongArgument("Unknown field '" + field + "'.");
            }
            var separator = request.Query["separator"] ?? " ";
            var miniType = typeof(DorviFen.Common.DTO.Universal.MiniDTO<int>);
            return Dto.List(miniType, Sort(set, rows, request.Query["sortField"]).Select(row =>
            {
                var mini = Activator.CreateInstance(miniType);
                Dto.Set(mini, "Id", Dto.Get(row, set.Key[0]));
                Dto.Set(mini, "Description", string.Join(separator, fields.Select(f => Dto.ConvertTo(Dto.Get(row, f), typeof(string)))));
                return mini;
            }));
        }

        #endregion
    }
}
