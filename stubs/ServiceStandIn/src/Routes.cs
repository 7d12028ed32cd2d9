// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DorviFen.Common.DTO.Application;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Compliance;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Lead;
using DorviFen.Common.DTO.Lightweight;
using DorviFen.Common.DTO.MsgStore;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Universal;

namespace ServiceStandIn
{
    /// <summary>
    /// The route table of the service: the entity routes served by the one Engine, and the
    /// routes whose answer is computed from the store and the seed data.
    /// </summary>
    public sealed class Routes
    {
        #region Fields

        private readonly Engine m_engine = new Engine();
        private readonly SeedData m_seed;
        private readonly List<Tuple<string, string[], Func<StandInRequest, object>>> m_computed = new List<Tuple<string, string[], Func<StandInRequest, object>>>();
        private readonly object m_lock = new object();

        #endregion

        public Routes(SeedData seed)
        {
            m_seed = seed;
            AddEntities();
            AddCandidateAndClient();
            AddCommon();
            AddSystem();
            AddReports();
            foreach (var name in m_engine.StoreNames.ToList())
            {
                var store = m_engine.StoreOf(name);
                store.Rows.AddRange(seed.Rows(name.Replace('/', '.')).Select(row => SeedData.Make(row, store.Type)));
            }
        }

        public object Handle(StandInRequest request)
        {
            lock (m_lock)
            {
                foreach (var route in m_computed.Where(r => r.Item1 == request.Method && r.Item2.Length == request.Segments.Length))
                {
                    var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    if (Engine.Match(route.Item2, request.Segments, values) != null)
                    {
                        foreach (var value in values)
                        {
                            request.Values[value.Key] = value.Value;
                        }
                        return route.Item3(request);
                    }
                }
                object result;
                if (m_engine.TryHandle(request, out result))
                {
                    return result;
                }
                throw StandInFault.NotFound("There is no route " + request.Method + " " + string.Join("/", request.Segments) + ".");
            }
        }

        #region Entity routes

        private void AddEntities()
        {
            var e = m_engine;
            e.Add("Application", typeof(ApplicationDTO), "Candidate/{CandidateId}; Position/{PositionId}");
            e.Add("Candidate", typeof(CandidateExtendedDTO), "name/{Lastname}?firstName=Firstname; partner/{Partner}; company/{Company}", typeof(CandidateDTO)).EncodedWhere = true;
            e.Add("Candidate/Education", typeof(CandidateEducationDTO), "?candidateId=CandidateId");
            e.Add("Candidate/Experience", typeof(CandidateExperienceDTO), "?candidateId=CandidateId");
            e.Add("Candidate/Reference", typeof(CandidateReferenceDTO), "?candidateId=CandidateId");
            e.Add("Candidate/Photo", typeof(CandidatePhotoDTO)).EmptyWhenMissing = true;
            e.Add("Candidate/Resume", typeof(CandidateResumeDTO)).EmptyWhenMissing = true;
            e.Add("Candidate/ImportedResume", typeof(CandidateImportedResumeDTO));
            e.Add("Client", typeof(ClientDTO));
            e.Add("Client/Company", typeof(CompanyDTO), "Parent/{GroupId}");
            e.Add("Client/CorporateGroup", typeof(CorporateGroupDTO), "Parent/{GroupId}");
            e.Add("Client/Department", typeof(DepartmentDTO), "Location/{LocationId}");
            e.Add("Client/Location", typeof(LocationDTO), "Company/{CompanyId}");
            e.Add("Client/SocialNetwork", typeof(DorviFen.Common.DTO.Client.SocialNetworkDTO), "?clientId=ClientId");
            e.Add("Client/SystemGroup", typeof(ClientSystemGroupDTO));
            e.Add("Client/BusinessOpportunity", typeof(BusinessOpportunityDTO));
            e.Add("Client/BusinessOpportunityProfit", typeof(BusinessOpportunityProfitDTO));
            e.Add("Common/ComplianceTest", typeof(ComplianceTestDTO));
            e.Add("Common/ComplianceApproval", typeof(ComplianceApprovalDTO));
            e.Add("Common/InboxMessage", typeof(InboxMessageDTO));
            e.Add("Common/Contact/{Module}", typeof(ContactDTO), "?parentId=ParentId; Date?parentId=ParentId&from>=Date&to<=Date");
            e.Add("Common/Document/{Module}", typeof(DocumentDTO), "?parentId=ParentId");
            e.Add("Common/Reminder/{Module}", typeof(ReminderDTO), "?parentId=ParentId; Date?parentId=ParentId&from>=Date&to<=Date");
            e.Add("Common/Reminder/Type/{Module}", typeof(ReminderDTO), "?parentId=ParentId&type=Type", store: "Common/Reminder/{Module}");
            e.Add("Contract", typeof(ContractDTO), "CandidateAssignedToProject/{CandidateAssignedToProjectId}");
            e.Add("Contract/CandidateAssignedToProject", typeof(CandidateAssignedToProjectDTO), "Project/{ProjectId}; Candidate/{CandidateId}");
            e.Add("Contract/Project", typeof(ProjectDTO));
            e.Add("Contract/TableOfHours", typeof(TableOfHoursDTO), "Contract/{ContractId}");
            e.Add("Contract/TimesheetDocumentOnly", typeof(TimesheetDocumentOnlyDTO), "CandidateAssignedToProject/{CandidateAssignedToProjectId}");
            e.Add("Contract/Timesheet", typeof(TimesheetDTO), "TimesheetDocumentOnly/{Id.TimesheetDocumentOnlyId}", key: "Id.TimesheetDocumentOnlyId,Id.Year,Id.Day,Id.Month");
            e.Add("Lead", typeof(LeadDTO));
            e.Add("Lead/SocialNetwork", typeof(DorviFen.Common.DTO.Lead.SocialNetworkDTO), "?clientId=LeadId");
            e.Add("Position", typeof(PositionDTO), "Client/{ClientId}");
            e.Add("Position/Offer", typeof(PositionOfferDTO), "?positionId=PositionId; Client/{ClientId}");
            e.Add("Position/OfferCandidate", typeof(PositionOfferCandidateDTO), "?offerId=Id.PositionOfferId", key: "Id.PositionOfferId,Id.CandidateId");
            e.Add("Position/AssignedCandidate", typeof(PositionAssignedCandidateDTO), "?positionId=PositionId");
            e.Add("Position/AssignedPartner", typeof(PositionAssignedPartnerDTO), "?positionId=Id.PositionId", key: "Id.PositionId,Id.ClientId");
            // The lightweight views read and write the same stores as the full routes above.
            e.Add("Lightweight/Position", typeof(PositionLDTO), "Client/{ClientId}", store: "Position");
            e.Add("Lightweight/Position/Offer", typeof(PositionOfferLDTO), "?positionId=PositionId; Client/{ClientId}", store: "Position/Offer");
            e.Add("Lightweight/Position/OfferCandidate", typeof(PositionOfferCandidateLDTO), "?offerId=Id.PositionOfferId", store: "Position/OfferCandidate", key: "Id.PositionOfferId,Id.CandidateId");
            e.Add("Lightweight/Position/AssignedCandidate", typeof(PositionAssignedCandidateLDTO), "?positionId=PositionId", store: "Position/AssignedCandidate");
            e.Add("Lightweight/Position/AssignedPartner", typeof(PositionAssignedPartnerLDTO), "?positionId=Id.PositionId", store: "Position/AssignedPartner", key: "Id.PositionId,Id.ClientId");
            e.Add("Lightweight/Client", typeof(ClientLDTO), store: "Client");
            e.Add("Lightweight/Candidate/Resume", typeof(CandidateResumeLDTO), store: "Candidate/Resume").EncodedWhere = true;
            e.Add("Lightweight/Application", typeof(ApplicationLDTO), "Candidate/{CandidateId}; Position/{PositionId}", store: "Application");
            e.AddStore("Common/ComplianceAnswer", typeof(ComplianceAnswerDTO));
            e.AddStore("Common/ComplianceApprovalCandidate", typeof(ComplianceApprovalCandidateDTO));
            foreach (var module in new[] { "Candidate", "Client", "Position", "Contract" })
            {
                e.StoreOf(module).Complete = (row, before) => Dto.Set(row, "CustomFields", CustomFields(module, Dto.Get(row, "CustomFields"), Dto.Get(before, "CustomFields")));
            }
        }

        /// <summary>
        /// One value per field of the module's tabs, as the service keeps them in the record's
        /// columns: the value sent, else the one stored before, else null.
        /// </summary>
        private List<UserDefinedFieldValueDTO> CustomFields(string module, params object[] lists)
        {
            var values = lists.OfType<IEnumerable<UserDefinedFieldValueDTO>>().SelectMany(l => l).Where(v => v != null).ToList();
            return m_seed.Rows("Tab", "Module", module)
                         .SelectMany(tab => Seeds(typeof(UserDefinedFieldValueDTO), "Field", "TabId", tab["Id"]).Cast<UserDefinedFieldValueDTO>())
                         .Select(field => { field.Value = values.Where(v => v.Id == field.Id).Select(v => v.Value).FirstOrDefault(); return field; })
                         .ToList();
        }

        private EntitySet Set(string path)
        {
            return m_engine.Sets.First(s => string.Join("/", s.Path) == path);
        }

        #endregion

        #region Computed routes

        private void On(string method, string path, Func<StandInRequest, object> handler)
        {
            m_computed.Add(Tuple.Create(method, path.Split('/'), handler));
        }

        /// <summary>
        /// A computed list route and its "/count" form: sorted and paged like an entity list.
        /// </summary>
        private void OnList(string method, string path, Type type, Func<StandInRequest, IEnumerable<object>> rows, Type rowType = null)
        {
            On(method, path, r => m_engine.Page(Engine.Computed(type, rowType), rows(r), r));
            On(method, path + "/count", r => rows(r).Count());
        }

        private IEnumerable<object> Seeds(Type type, string kind, params string[] filters)
        {
            return m_seed.Rows(kind, filters).Select(row => SeedData.Make(row, type)).ToList();
        }

        private static IList All(Type type, IEnumerable<object> rows)
        {
            return Dto.List(type, rows);
        }

        private static object One(IEnumerable<object> rows, string what)
        {
            var row = rows.FirstOrDefault();
            if (row == null)
            {
                throw StandInFault.NotFound(what + " does not exist.");
            }
            return row;
        }

        private IEnumerable<object> Rows(string store)
        {
            return m_engine.StoreOf(store).Rows;
        }

        private void AddCandidateAndClient()
        {
            On("POST", "Candidate/ImportedResume/FromFile", r =>
            {
                PlainText(r.Read<DocumentDTO>());
                return m_engine.Create(Set("Candidate/ImportedResume"), new CandidateImportedResumeDTO());
            });
            On("POST", "Candidate/ParsedFromFile/{language}", r => SeedData.Make(ExtractPerson(PlainText(r.Read<DocumentDTO>())), typeof(CandidateDTO)));
            On("POST", "Client/Leads", r =>
            {
                var id = (int)m_engine.Create(Set("Client"), r.Read<ClientDTO>());
                m_engine.Create(Set("Client/SystemGroup"), new ClientSystemGroupDTO { Id = id, User = r.UserName, Type = SystemGroupType.NewLeadsGroup });
                return id;
            });
            OnList("POST", "Client/whereext", typeof(ClientDTO), ClientExtendedSearch);
            OnList("GET", "Client/Group/{group}", typeof(ClientDTO), r =>
            {
                var type = (SystemGroupType)Dto.ConvertTo(r["group"], typeof(SystemGroupType));
                var users = (r.Query["users"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var groups = Rows("Client/SystemGroup").Cast<ClientSystemGroupDTO>()
                                                       .Where(g => g.Type == type && (users.Length == 0 || users.Contains(g.User, StringComparer.OrdinalIgnoreCase)));
                return Rows("Client").Where(c => groups.Any(g => g.Id == ((ClientDTO)c).Id));
            });
            // The chart filter carries no member, so the system group filter selects every opportunity.
            OnList("POST", "Client/BusinessOpportunity/SystemGroup", typeof(BusinessOpportunityDTO), r => Rows("Client/BusinessOpportunity"));
            OnList("GET", "Lightweight/Position/NewlyAssigned", typeof(PositionLDTO), r => Positions(r).Where(p => p.CreationDate >= DateTime.Now.AddHours(-Hours(r))), typeof(PositionDTO));
            OnList("GET", "Lightweight/Position/Critical", typeof(PositionLDTO), r => Positions(r).Where(p => p.DateDue <= DateTime.Now.AddHours(Hours(r))), typeof(PositionDTO));
        }

        private static int Hours(StandInRequest r)
        {
            return string.IsNullOrEmpty(r.Query["hours"]) ? 0 : int.Parse(r.Query["hours"], CultureInfo.InvariantCulture);
        }

        /// <summary>The positions of the user named in the query (all users without one).</summary>
        private IEnumerable<PositionDTO> Positions(StandInRequest r)
        {
            var user = r.Query["user"];
            return Rows("Position").Cast<PositionDTO>().Where(p => string.IsNullOrEmpty(user) || string.Equals(p.User, user, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Clients searched together with their location, company, corporate group, department and
        /// system group: "ClientDTO.Lastname LIKE 'a*' AND LocationDTO.City = 'b'".
        /// </summary>
        private IEnumerable<object> ClientExtendedSearch(StandInRequest r)
        {
            var related = new Dictionary<string, Tuple<string, string>>(StringComparer.OrdinalIgnoreCase)
            {
                { "LocationDTO", Tuple.Create("Client/Location", "LocationId") },
                { "CompanyDTO", Tuple.Create("Client/Company", "CompanyId") },
                { "CorporateGroupDTO", Tuple.Create("Client/CorporateGroup", "GroupId") },
                { "DepartmentDTO", Tuple.Create("Client/Department", "DepartmentId") },
                { "ClientSystemGroupDTO", Tuple.Create("Client/SystemGroup", "Id") }
            };
            var text = Engine.WhereText(Set("Client"), r);
            foreach (var field in WhereClause.Parse(text).Fields)
            {
                var parts = field.Split(new[] { '.' }, 2);
                var known = parts.Length == 2 && related.ContainsKey(parts[0])
                    ? Dto.PathType(m_engine.StoreOf(related[parts[0]].Item1).Type, parts[1])
                    : Dto.PathType(typeof(ClientDTO), parts.Length == 2 && parts[0] == "ClientDTO" ? parts[1] : field);
                if (known == null)
                {
                    throw StandInFault.WrongArgument("The where clause names the unknown field '" + field + "'.");
                }
            }
            return m_engine.Search(Set("Client"), new Dictionary<string, string>(), text, client => field =>
            {
                var parts = field.Split(new[] { '.' }, 2);
                if (parts.Length == 2 && related.ContainsKey(parts[0]))
                {
                    var link = Dto.Get(client, related[parts[0]].Item2);
                    return Dto.Get(Rows(related[parts[0]].Item1).FirstOrDefault(row => link != null && link.Equals(Dto.Get(row, "Id"))), parts[1]);
                }
                return Dto.Get(client, parts.Length == 2 && parts[0] == "ClientDTO" ? parts[1] : field);
            });
        }

        private void AddCommon()
        {
            OnList("GET", "Common/ComplianceQuestion/{module}/{language}", typeof(ComplianceQuestionDTO), r => Seeds(typeof(ComplianceQuestionDTO), "ComplianceQuestion",
                "Module", r["module"], "Language", Engine.DecodeUrlSafe(r["language"]), "TemplateId", r.Query["templateId"]));
            On("POST", "Common/ComplianceTest/{id}/Answers", r => Replace("Common/ComplianceAnswer", "TestId", r["id"], r.Read<List<ComplianceAnswerDTO>>(), null));
            On("GET", "Common/ComplianceTest/{id}/Answers", r => All(typeof(ComplianceAnswerDTO), Rows("Common/ComplianceAnswer").Where(a => Engine.Is(a, "TestId", "=", r["id"]))));
            On("GET", "Common/ComplianceApproval/{id}/Candidates", r => All(typeof(ComplianceApprovalCandidateDTO), Rows("Common/ComplianceApprovalCandidate").Where(a => Engine.Is(a, "ApprovalId", "=", r["id"]))));
            On("POST", "Common/ComplianceApproval/{id}/Candidates", r =>
            {
                var responder = Engine.DecodeUrlSafe(r.Query["responder"] ?? string.Empty);
                var approval = (ComplianceApprovalDTO)Rows("Common/ComplianceApproval").FirstOrDefault(a => Engine.Is(a, "Id", "=", r["id"]));
                if (approval != null)
                {
                    approval.Responder = responder;
                    approval.DateAnswered = DateTime.Now;
                }
                return Replace("Common/ComplianceApprovalCandidate", "ApprovalId", r["id"], r.Read<List<ComplianceApprovalCandidateDTO>>(), responder);
            });
            OnList("POST", "Common/Person/where", typeof(PersonDTO), Persons);
            On("POST", "Common/Person/InfoExtract/{language}", r => SeedData.Make(ExtractPerson(r.Read<string>()), typeof(PersonDTO)));
            On("GET", "Common/Document/{module}/id/{id}", r => One(Documents(r).Where(d => Engine.Is(d, "Id", "=", r["id"])), "Document " + r["id"]));
            On("GET", "Common/Document/{module}/Name/{name}", r => One(Documents(r).Where(d => Engine.Is(d, "FileName", "=", r["name"])), "Document " + r["name"]));
            On("GET", "Common/Document/{module}/Path/{path}/Name/{name}", r => One(Documents(r).Where(d => Engine.Is(d, "FileName", "=", r["name"]) &&
                                                                                                       Engine.Is(d, "SubPath", "=", Engine.DecodeUrlSafe(r["path"]))), "Document " + r["name"]));
            On("POST", "Common/Document/PlainText", r => PlainText(r.Read<DocumentDTO>()));
            On("GET", "Common/Document/{module}/PlainText/{id}", r => PlainText((DocumentDTO)One(Documents(r).Where(d => Engine.Is(d, "Id", "=", r["id"])), "Document " + r["id"])));
            On("GET", "Common/Column/Tab/{tabId}", r => All(typeof(UserDefinedFieldDTO), Seeds(typeof(UserDefinedFieldDTO), "Field", "TabId", r["tabId"])));
            On("GET", "Common/Column/Tab/{tabId}/{index}", r => One(Seeds(typeof(UserDefinedFieldDTO), "Field", "TabId", r["tabId"]).Skip(int.Parse(r["index"])), "Field " + r["index"]));
            On("GET", "Common/Column/Name/{name}", r => One(Seeds(typeof(UserDefinedFieldDTO), "Field", "ColumnName", r["name"]), "Field " + r["name"]));
            On("GET", "Common/Tab", r => All(typeof(UserDefinedTabDTO), Seeds(typeof(UserDefinedTabDTO), "Tab")));
            On("GET", "Common/Tab/Module/{module}", r => All(typeof(UserDefinedTabDTO), Seeds(typeof(UserDefinedTabDTO), "Tab", "Module", r["module"])));
            On("GET", "Common/Tab/Name/{name}", r => All(typeof(UserDefinedTabDTO), Seeds(typeof(UserDefinedTabDTO), "Tab", "TabName", r["name"])));
        }

        /// <summary>
        /// Replaces the rows of a store that belong to a parent with the ones sent; returns their count.
        /// </summary>
        private int Replace<T>(string store, string parent, string parentId, List<T> rows, string approvedBy)
        {
            var target = m_engine.StoreOf(store).Rows;
            target.RemoveAll(row => Engine.Is(row, parent, "=", parentId));
            foreach (var row in rows ?? new List<T>())
            {
                var copy = Dto.Copy(row, typeof(T));
                Dto.Set(copy, parent, parentId);
                if (approvedBy != null)
                {
                    Dto.Set(copy, "ApprovedBy", approvedBy);
                }
                if (!(bool)Dto.Get(copy, "IsValidId"))
                {
                    Dto.Set(copy, "Id", target.Select(t => Dto.Get(t, "Id")).OfType<int>().DefaultIfEmpty(0).Max() + 1);
                }
                target.Add(copy);
            }
            return rows == null ? 0 : rows.Count;
        }

        private IEnumerable<object> Documents(StandInRequest r)
        {
            var parentId = r.Query["parentId"];
            return Rows("Common/Document/{Module}").Where(d => Engine.Is(d, "Module", "=", r["module"]) &&
                                                               (string.IsNullOrEmpty(parentId) || Engine.Is(d, "ParentId", "=", parentId)));
        }

        /// <summary>
        /// Candidates, clients and leads with one of the e-mail addresses sent (comma separated), as persons.
        /// </summary>
        private IEnumerable<object> Persons(StandInRequest r)
        {
            var emails = Engine.WhereText(new EntitySet { EncodedWhere = true }, r).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Func<object, string[], bool> has = (row, names) => names.Any(n => emails.Contains(Dto.Get(row, n) as string, StringComparer.OrdinalIgnoreCase));
            var sources = new[]
            {
                Tuple.Create("Candidate", DorviFenModule.Candidate, new[] { "EmailOne" }),
                Tuple.Create("Client", DorviFenModule.Client, new[] { "Email", "EmailPref" }),
                Tuple.Create("Lead", DorviFenModule.Lead, new[] { "Email", "Email2", "Email3", "Email4" })
            };
            var result = new List<object>();
            foreach (var source in sources)
            {
                foreach (var row in Rows(source.Item1).Where(row => has(row, source.Item3)))
                {
                    var person = (PersonDTO)Dto.Copy(row, typeof(PersonDTO));
                    person.Module = (int)source.Item2;
                    person.EmailOne = person.EmailOne ?? (string)Dto.Get(row, "Email");
                    person.TelWork = (string)Dto.Get(row, "Phone");
                    person.StreetOne = (string)Dto.Get(row, "Street");
                    person.HasContacts = Rows("Common/Contact/{Module}").Any(c => ((ContactDTO)c).Module == source.Item2 && ((ContactDTO)c).ParentId == person.Id);
                    person.HasTasks = Rows("Common/Reminder/{Module}").Any(c => ((ReminderDTO)c).Module == source.Item2 && ((ReminderDTO)c).ParentId == person.Id);
                    result.Add(person);
                }
            }
            return result;
        }

        private void AddSystem()
        {
            On("GET", "System/ApplicationSource", r => All(typeof(ApplicationSourceDTO), Seeds(typeof(ApplicationSourceDTO), "ApplicationSource")));
            On("GET", "System/ApplicationSource/{id}", r => One(Seeds(typeof(ApplicationSourceDTO), "ApplicationSource", "Id", r["id"]), "Application source " + r["id"]));
            On("GET", "System/Group", r => All(typeof(GroupDTO), Seeds(typeof(GroupDTO), "Group")));
            On("GET", "System/Group/User/{user}", r => All(typeof(GroupDTO), Seeds(typeof(GroupDTO), "Group").Where(g => UserGroups(r["user"]).Contains(((GroupDTO)g).Id))));
            On("GET", "System/Group/{id}", r => One(Seeds(typeof(GroupDTO), "Group", "Id", r["id"]), "Group " + r["id"]));
            On("GET", "System/User/UserNames", r => m_seed.Rows("User").Select(u => u["Id"]).ToList());
            OnList("GET", "System/User", typeof(UserDTO), r => Seeds(typeof(UserDTO), "User"));
            OnList("GET", "System/User/Group/{id}", typeof(UserDTO), r => Seeds(typeof(UserDTO), "User").Where(u => UserGroups(((UserDTO)u).Id).Contains(r["id"], StringComparer.OrdinalIgnoreCase)));
            On("GET", "System/User/{id}", r => One(Seeds(typeof(UserDTO), "User", "Id", r["id"]), "User " + r["id"]));
            On("GET", "System/Status/{country}/{module}", r => All(typeof(StatusDTO), Seeds(typeof(StatusDTO), "Status", "Country", r["country"], "Module", r["module"])));
            On("GET", "System/Status/{country}/{module}/{id}", r => One(Seeds(typeof(StatusDTO), "Status", "Country", r["country"], "Module", r["module"], "Id", r["id"]), "Status " + r["id"]));
            On("GET", "System/FunctionalRights/{module}/{right}", r =>
            {
                var module = Dto.ConvertTo(r["module"], typeof(DorviFenModule)).ToString();
                var right = Dto.ConvertTo(r["right"], typeof(FunctionalRightsEnum)).ToString();
                var rows = m_seed.Rows("Rights", "User", r.UserName).Where(g => g["Module"] == "*" || g["Module"] == module).ToList();
                Func<string, bool> lists = name => rows.Any(g => g.ContainsKey(name) && g[name].Split(' ').Any(x => x == "*" || x == right));
                return lists("Granted") && !lists("Denied");
            });
            On("GET", "System/SmartCVUser/Email/{email}", r => One(Seeds(typeof(SmartCVUserDTO), "SmartCVUser", "Email", r["email"]), "SmartCV user " + r["email"]));
            On("GET", "System/Template/{orgId}/Path/{path}/Name/{name}", r =>
            {
                var path = Engine.DecodeUrlSafe(r["path"]);
                var name = Engine.DecodeUrlSafe(r["name"]);
                var row = m_seed.Rows("Template", "OrgId", r["orgId"], "SubPath", path, "FileName", name).FirstOrDefault();
                if (row == null)
                {
                    throw StandInFault.NotFound("Template " + path + "/" + name + " does not exist.");
                }
                var template = (SysTemplateDTO)SeedData.Make(row, typeof(SysTemplateDTO));
                template.File = Encoding.UTF8.GetBytes(row["Text"]);
                return template;
            });
            On("GET", "System/OrgProfile/{id}", r => One(Seeds(typeof(SysOrgProfileDTO), "OrgProfile", "Id", r["id"]), "Organisation profile " + r["id"]));
            On("GET", "System/SysLists/{country}", r => All(typeof(SysListsDTO), Seeds(typeof(SysListsDTO), "SysList", "Country", r["country"])));
            On("GET", "System/SysLists/{country}/{id}", r => All(typeof(SysListsDTO), Seeds(typeof(SysListsDTO), "SysList", "Country", r["country"], "List", r["id"])));
            On("GET", "System/SysListsSkills/{country}", r => All(typeof(SysListsSkillsDTO), Seeds(typeof(SysListsSkillsDTO), "Skill", "Country", r["country"])));
            On("GET", "System/SysListsSkills/{country}/id/{id}", r => All(typeof(SysListsSkillsDTO), Seeds(typeof(SysListsSkillsDTO), "Skill", "Country", r["country"], "Id", r["id"])));
            On("GET", "System/SysListsSkills/{country}/name/{name}", r => All(typeof(SysListsSkillsDTO), Seeds(typeof(SysListsSkillsDTO), "Skill", "Country", r["country"])
                .Where(s => ((SysListsSkillsDTO)s).SkillName.IndexOf(r["name"], StringComparison.OrdinalIgnoreCase) >= 0)));
        }

        private IEnumerable<string> UserGroups(string user)
        {
            return m_seed.Rows("User", "Id", user).SelectMany(u => u["Groups"].Split(' '));
        }

        /// <summary>
        /// Charts and reports counted from the stored contacts, opportunities and leads: one point
        /// or row per day, week, month, stage, lead owner or opportunity with contacts.
        /// </summary>
        private void AddReports()
        {
            var contacts = Rows("Common/Contact/{Module}");
            var calendar = CultureInfo.InvariantCulture.Calendar;
            On("POST", "BusinessIntelligence/Contacts/Daily", r => Points(contacts.Cast<ContactDTO>().GroupBy(c => c.Date.Date)));
            On("POST", "BusinessIntelligence/Contacts/Weekly", r => Points(contacts.Cast<ContactDTO>().GroupBy(c => c.Date.Year * 100 + calendar.GetWeekOfYear(c.Date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))));
            On("POST", "BusinessIntelligence/Contacts/Monthly", r => Points(contacts.Cast<ContactDTO>().GroupBy(c => c.Date.Year * 100 + c.Date.Month)));
            On("POST", "BusinessIntelligence/Client/Opportunities/Stages", r => Points(m_seed.Rows("Client.BusinessOpportunity").GroupBy(o => o["Stage"])));
            On("POST", "BusinessIntelligence/Client/LeadReport", r => All(typeof(LeadReportRowDTO), Rows("Client/SystemGroup").Cast<ClientSystemGroupDTO>()
                .Where(g => g.Type >= SystemGroupType.NewLeadsGroup).GroupBy(g => g.User).Select(g => new LeadReportRowDTO())));
            On("POST", "BusinessIntelligence/Client/BusinessOpportunitiesContacts", r => All(typeof(BusinessOpportunityContactsDTO), m_seed.Rows("Client.BusinessOpportunity")
                .Where(o => contacts.Cast<ContactDTO>().Any(c => c.Module == DorviFenModule.BusinessOpportunity && c.ParentId.ToString() == o["Id"]))
                .Select(o => new BusinessOpportunityContactsDTO())));
        }

        private static IList Points<TKey, TValue>(IEnumerable<IGrouping<TKey, TValue>> groups)
        {
            return All(typeof(ChartDoublePointDTO), groups.OrderBy(g => g.Key).Select(g => new ChartDoublePointDTO()));
        }

        #endregion

        #region Documents and text

        /// <summary>
        /// The text of a document: its bytes as UTF-8, without RTF control words or HTML/XML tags.
        /// </summary>
        private static string PlainText(DocumentDTO document)
        {
            if (document == null || document.File == null)
            {
                throw StandInFault.WrongArgument("No document with file content was sent.");
            }
            var text = Encoding.UTF8.GetString(document.File).TrimStart('\uFEFF');
            if (text.StartsWith(@"{\rtf"))
            {
                text = Regex.Replace(Regex.Replace(text, @"\\par[d]?\s?", "\n"), @"\\[a-z]+-?\d* ?|[{}]", string.Empty);
            }
            else if (text.TrimStart().StartsWith("<"))
            {
                text = System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", " "));
            }
            return text.Trim();
        }

        /// <summary>
        /// Name, e-mail address and phone number read from free text (a resume, a signature): the
        /// first line's words that are no address or number give first and last name.
        /// </summary>
        private static Dictionary<string, string> ExtractPerson(string text)
        {
            var result = new Dictionary<string, string>();
            var email = Regex.Match(text ?? string.Empty, @"[\w.+-]+@[\w-]+(\.[\w-]+)+");
            var phone = Regex.Match(text ?? string.Empty, @"\+?\d[\d /()-]{4,}\d");
            if (email.Success)
            {
                result["EmailOne"] = email.Value;
            }
            if (phone.Success)
            {
                result["TelPrivate"] = phone.Value;
            }
            var line = (text ?? string.Empty).Split('\n').Select(l => l.Trim()).FirstOrDefault(l => Regex.IsMatch(l, @"^\p{L}[\p{L}'-]*(\s+\p{L}[\p{L}'.-]*)*$"));
            var words = (line ?? string.Empty).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0)
            {
                result["Firstname"] = words[0];
            }
            if (words.Length > 1)
            {
                result["Lastname"] = words[words.Length - 1];
            }
            return result;
        }

        #endregion
    }
}
