/*
 * Gives the booking code one Entity Framework ObjectContext with a typed ObjectSet for each entity
 * set in the model, plus a matching AddTo method that queues an insert into that set. Each set
 * property creates its ObjectSet on first read and caches it in a private field, so later reads on
 * the same context return that instance. Set names, the connection string and the container name
 * all come from StringLookup.op by integer key. Each property and its AddTo method pass the same
 * key, which ties the pair to one set. Rows added here reach the database only when SaveChanges
 * runs on the context.
 */
#pragma warning disable 1591

namespace BookingGateway.Models
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    
    public partial class FrontDeskEntities : ObjectContext
    {
        /// <summary>
        /// Cache for the BGContactDays property. Like every field below it, it stays null until its
        /// property is first read, and nothing in this class clears it again, so one context builds
        /// at most one ObjectSet per entity type.
        /// </summary>
        private ObjectSet<BGContactDay> bgContactDays;
        private ObjectSet<BGPendingClient> bgPendingClients;
        private ObjectSet<CLIENT> clients;
        private ObjectSet<BGPendingClientActivation> bgPendingClientActivations;
        private ObjectSet<BGAudit> bgAudits;
        private ObjectSet<BGClientForgotPassword> bgClientForgotPasswords;
        private ObjectSet<AppDetail> appDetails;
        private ObjectSet<Practice> practices;
        private ObjectSet<BGNewsItem> bgNewsItems;
        private ObjectSet<PhysicalLocation> physicalLocations;
        private ObjectSet<Profession> professions;
        private ObjectSet<Slot> slots;
        private ObjectSet<PGroup> pGroups;
        private ObjectSet<PracAppBookTime> pracAppBookTimes;
        private ObjectSet<Audit> audits;
        private ObjectSet<PracAppType> pracAppTypes;
        private ObjectSet<AppType> appTypes;
        private ObjectSet<BGAppRequest> bgAppRequests;
        private ObjectSet<BGAppRequestDay> bgAppRequestDays;
        private ObjectSet<BGAppRequestPrac> bgAppRequestPracs;
        private ObjectSet<SMSReply> smsReplies;
        private ObjectSet<BGClientSearchResult> bgClientSearchResults;
        private ObjectSet<BGExceptionLog> bgExceptionLogs;
        private ObjectSet<BGEmailTemplate> bgEmailTemplates;
        private ObjectSet<BGCurrentReservedApp> bgCurrentReservedApps;
        private ObjectSet<AppChange> appChanges;
        private ObjectSet<BookingGatewayVersion> bookingGatewayVersions;
        private ObjectSet<ClassType> classTypes;
        private ObjectSet<GroupAppoint> groupAppoints;
        private ObjectSet<BGAppRequestGroupApp> bgAppRequestGroupApps;
        private ObjectSet<ClassTypeClient> classTypeClients;
        private ObjectSet<BGClientLink> bgClientLinks;
        private ObjectSet<BGGuestSearchResult> bgGuestSearchResults;
        private ObjectSet<Access> accesses;
        private ObjectSet<GroupAppDetail> groupAppDetails;
        private ObjectSet<SystemData> systemDatas;
        private ObjectSet<Appoint> appoints;
        private ObjectSet<BGSystemData> bgSystemDatas;
    
        /// <summary>
        /// Both base arguments come from StringLookup.op: the first is used as the connection
        /// string or named connection, the second as the default container name. All three
        /// constructors pass key -659753223 for the container, so every overload targets the same
        /// container.
        /// </summary>
        public FrontDeskEntities()
            : base(StringLookup.op(-659753254), StringLookup.op(-659753223))
        {
            // With lazy loading on, reading an unloaded navigation property of a tracked entity
            // runs a query at that moment, so such reads need the context to still be open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Only the connection comes from the caller; the container name is still looked up with
        /// the shared key, so the supplied string must lead to metadata that holds that container.
        /// </summary>
        public FrontDeskEntities(string connectionString)
            : base(connectionString, StringLookup.op(-659753223))
        {
            // No constructor chains to another, so each one sets lazy loading itself. A new
            // overload that leaves this line out would produce contexts without lazy loading.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Runs over an EntityConnection the caller has already built, so other code can share that
        /// connection; the container name is looked up as in the other overloads.
        /// </summary>
        public FrontDeskEntities(EntityConnection connection)
            : base(connection, StringLookup.op(-659753223))
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public ObjectSet<BGContactDay> BGContactDays
        {
            get
            {
                // Only the first read takes this branch; afterwards the field is non-null and the
                // cached set is returned straight away.
                if ((bgContactDays == null))
                {
                    // CreateObjectSet throws if the looked-up name is not an entity set of
                    // BGContactDay in the container. Key -659753327 is also what
                    // AddToBGContactDays passes to AddObject, so a change to one must be made in
                    // both.
                    bgContactDays = base.CreateObjectSet<BGContactDay>(StringLookup.op(-659753327));
                }
                return bgContactDays;
            }
        }
    
        public ObjectSet<BGPendingClient> BGPendingClients
        {
            get
            {
                if ((bgPendingClients == null))
                {
                    // Key -659753339 pairs this set with AddToBGPendingClients.
                    bgPendingClients = base.CreateObjectSet<BGPendingClient>(StringLookup.op(-659753339));
                }
                return bgPendingClients;
            }
        }
    
        public ObjectSet<CLIENT> CLIENTs
        {
            get
            {
                if ((clients == null))
                {
                    // Key -659753286 is shared with AddToCLIENTs, so queries here and inserts
                    // there address the same set.
                    clients = base.CreateObjectSet<CLIENT>(StringLookup.op(-659753286));
                }
                return clients;
            }
        }
    
        public ObjectSet<BGPendingClientActivation> BGPendingClientActivations
        {
            get
            {
                if ((bgPendingClientActivations == null))
                {
                    // Paired with AddToBGPendingClientActivations through key -659753304.
                    bgPendingClientActivations = base.CreateObjectSet<BGPendingClientActivation>(StringLookup.op(-659753304));
                }
                return bgPendingClientActivations;
            }
        }
    
        public ObjectSet<BGAudit> BGAudits
        {
            get
            {
                if ((bgAudits == null))
                {
                    // Key -659753397 is distinct from the -659752572 used by Audits, so BGAudits
                    // and Audits are two separate sets even though their types share part of a
                    // name.
                    bgAudits = base.CreateObjectSet<BGAudit>(StringLookup.op(-659753397));
                }
                return bgAudits;
            }
        }
    
        public ObjectSet<BGClientForgotPassword> BGClientForgotPasswords
        {
            get
            {
                if ((bgClientForgotPasswords == null))
                {
                    // Same key, -659753352, as AddToBGClientForgotPasswords.
                    bgClientForgotPasswords = base.CreateObjectSet<BGClientForgotPassword>(StringLookup.op(-659753352));
                }
                return bgClientForgotPasswords;
            }
        }
    
        public ObjectSet<AppDetail> AppDetails
        {
            get
            {
                if ((appDetails == null))
                {
                    // Queries on an ObjectSet go to the database, so an AppDetail added through
                    // AddToAppDetails shows up in them only after SaveChanges.
                    appDetails = base.CreateObjectSet<AppDetail>(StringLookup.op(-659753450));
                }
                return appDetails;
            }
        }
    
        public ObjectSet<Practice> Practices
        {
            get
            {
                if ((practices == null))
                {
                    // Key -659753463 is shared with AddToPractices.
                    practices = base.CreateObjectSet<Practice>(StringLookup.op(-659753463));
                }
                return practices;
            }
        }
    
        public ObjectSet<BGNewsItem> BGNewsItems
        {
            get
            {
                if ((bgNewsItems == null))
                {
                    // Paired with AddToBGNewsItems by key -659753415.
                    bgNewsItems = base.CreateObjectSet<BGNewsItem>(StringLookup.op(-659753415));
                }
                return bgNewsItems;
            }
        }
    
        public ObjectSet<PhysicalLocation> PhysicalLocations
        {
            get
            {
                if ((physicalLocations == null))
                {
                    // Key -659753429 matches AddToPhysicalLocations.
                    physicalLocations = base.CreateObjectSet<PhysicalLocation>(StringLookup.op(-659753429));
                }
                return physicalLocations;
            }
        }
    
        public ObjectSet<Profession> Professions
        {
            get
            {
                if ((professions == null))
                {
                    // Key -659752509 matches AddToProfessions.
                    professions = base.CreateObjectSet<Profession>(StringLookup.op(-659752509));
                }
                return professions;
            }
        }
    
        public ObjectSet<Slot> Slots
        {
            get
            {
                if ((slots == null))
                {
                    // Key -659752459 matches AddToSlots.
                    slots = base.CreateObjectSet<Slot>(StringLookup.op(-659752459));
                }
                return slots;
            }
        }
    
        public ObjectSet<PGroup> PGroups
        {
            get
            {
                if ((pGroups == null))
                {
                    // Key -659752479 matches AddToPGroups.
                    pGroups = base.CreateObjectSet<PGroup>(StringLookup.op(-659752479));
                }
                return pGroups;
            }
        }
    
        public ObjectSet<PracAppBookTime> PracAppBookTimes
        {
            get
            {
                if ((pracAppBookTimes == null))
                {
                    // Key -659752465 matches AddToPracAppBookTimes.
                    pracAppBookTimes = base.CreateObjectSet<PracAppBookTime>(StringLookup.op(-659752465));
                }
                return pracAppBookTimes;
            }
        }
    
        public ObjectSet<Audit> Audits
        {
            get
            {
                if ((audits == null))
                {
                    // Key -659752572 is shared with AddToAudits.
                    audits = base.CreateObjectSet<Audit>(StringLookup.op(-659752572));
                }
                return audits;
            }
        }
    
        public ObjectSet<PracAppType> PracAppTypes
        {
            get
            {
                if ((pracAppTypes == null))
                {
                    // Key -659752525 matches AddToPracAppTypes.
                    pracAppTypes = base.CreateObjectSet<PracAppType>(StringLookup.op(-659752525));
                }
                return pracAppTypes;
            }
        }
    
        public ObjectSet<AppType> AppTypes
        {
            get
            {
                if ((appTypes == null))
                {
                    // Key -659752540 matches AddToAppTypes.
                    appTypes = base.CreateObjectSet<AppType>(StringLookup.op(-659752540));
                }
                return appTypes;
            }
        }
    
        public ObjectSet<BGAppRequest> BGAppRequests
        {
            get
            {
                if ((bgAppRequests == null))
                {
                    // Key -659752619 matches AddToBGAppRequests.
                    bgAppRequests = base.CreateObjectSet<BGAppRequest>(StringLookup.op(-659752619));
                }
                return bgAppRequests;
            }
        }
    
        public ObjectSet<BGAppRequestDay> BGAppRequestDays
        {
            get
            {
                if ((bgAppRequestDays == null))
                {
                    // Key -659752631 matches AddToBGAppRequestDays.
                    bgAppRequestDays = base.CreateObjectSet<BGAppRequestDay>(StringLookup.op(-659752631));
                }
                return bgAppRequestDays;
            }
        }
    
        public ObjectSet<BGAppRequestPrac> BGAppRequestPracs
        {
            get
            {
                if ((bgAppRequestPracs == null))
                {
                    // Key -659752578 matches AddToBGAppRequestPracs.
                    bgAppRequestPracs = base.CreateObjectSet<BGAppRequestPrac>(StringLookup.op(-659752578));
                }
                return bgAppRequestPracs;
            }
        }
    
        public ObjectSet<SMSReply> SMSReplies
        {
            get
            {
                if ((smsReplies == null))
                {
                    // Key -659752682 matches AddToSMSReplies.
                    smsReplies = base.CreateObjectSet<SMSReply>(StringLookup.op(-659752682));
                }
                return smsReplies;
            }
        }
    
        public ObjectSet<BGClientSearchResult> BGClientSearchResults
        {
            get
            {
                if ((bgClientSearchResults == null))
                {
                    // Key -659752695 matches AddToBGClientSearchResults.
                    bgClientSearchResults = base.CreateObjectSet<BGClientSearchResult>(StringLookup.op(-659752695));
                }
                return bgClientSearchResults;
            }
        }
    
        public ObjectSet<BGExceptionLog> BGExceptionLogs
        {
            get
            {
                if ((bgExceptionLogs == null))
                {
                    // Key -659752667 matches AddToBGExceptionLogs.
                    bgExceptionLogs = base.CreateObjectSet<BGExceptionLog>(StringLookup.op(-659752667));
                }
                return bgExceptionLogs;
            }
        }
    
        public ObjectSet<BGEmailTemplate> BGEmailTemplates
        {
            get
            {
                if ((bgEmailTemplates == null))
                {
                    // Key -659752741 matches AddToBGEmailTemplates.
                    bgEmailTemplates = base.CreateObjectSet<BGEmailTemplate>(StringLookup.op(-659752741));
                }
                return bgEmailTemplates;
            }
        }
    
        public ObjectSet<BGCurrentReservedApp> BGCurrentReservedApps
        {
            get
            {
                if ((bgCurrentReservedApps == null))
                {
                    // Key -659752720 matches AddToBGCurrentReservedApps.
                    bgCurrentReservedApps = base.CreateObjectSet<BGCurrentReservedApp>(StringLookup.op(-659752720));
                }
                return bgCurrentReservedApps;
            }
        }
    
        public ObjectSet<AppChange> AppChanges
        {
            get
            {
                if ((appChanges == null))
                {
                    // Key -659752724 matches AddToAppChanges.
                    appChanges = base.CreateObjectSet<AppChange>(StringLookup.op(-659752724));
                }
                return appChanges;
            }
        }
    
        public ObjectSet<BookingGatewayVersion> BookingGatewayVersions
        {
            get
            {
                if ((bookingGatewayVersions == null))
                {
                    // Key -659752801 matches AddToBookingGatewayVersions.
                    bookingGatewayVersions = base.CreateObjectSet<BookingGatewayVersion>(StringLookup.op(-659752801));
                }
                return bookingGatewayVersions;
            }
        }
    
        public ObjectSet<ClassType> ClassTypes
        {
            get
            {
                if ((classTypes == null))
                {
                    // Key -659752774 matches AddToClassTypes.
                    classTypes = base.CreateObjectSet<ClassType>(StringLookup.op(-659752774));
                }
                return classTypes;
            }
        }
    
        public ObjectSet<GroupAppoint> GroupAppoints
        {
            get
            {
                if ((groupAppoints == null))
                {
                    // Key -659752787 matches AddToGroupAppoints.
                    groupAppoints = base.CreateObjectSet<GroupAppoint>(StringLookup.op(-659752787));
                }
                return groupAppoints;
            }
        }
    
        public ObjectSet<BGAppRequestGroupApp> BGAppRequestGroupApps
        {
            get
            {
                if ((bgAppRequestGroupApps == null))
                {
                    // Key -659752895 matches AddToBGAppRequestGroupApps.
                    bgAppRequestGroupApps = base.CreateObjectSet<BGAppRequestGroupApp>(StringLookup.op(-659752895));
                }
                return bgAppRequestGroupApps;
            }
        }
    
        public ObjectSet<ClassTypeClient> ClassTypeClients
        {
            get
            {
                if ((classTypeClients == null))
                {
                    // Key -659752835 matches AddToClassTypeClients.
                    classTypeClients = base.CreateObjectSet<ClassTypeClient>(StringLookup.op(-659752835));
                }
                return classTypeClients;
            }
        }
    
        public ObjectSet<BGClientLink> BGClientLinks
        {
            get
            {
                if ((bgClientLinks == null))
                {
                    // Key -659752942 matches AddToBGClientLinks.
                    bgClientLinks = base.CreateObjectSet<BGClientLink>(StringLookup.op(-659752942));
                }
                return bgClientLinks;
            }
        }
    
        public ObjectSet<BGGuestSearchResult> BGGuestSearchResults
        {
            get
            {
                if ((bgGuestSearchResults == null))
                {
                    // Key -659752954 matches AddToBGGuestSearchResults.
                    bgGuestSearchResults = base.CreateObjectSet<BGGuestSearchResult>(StringLookup.op(-659752954));
                }
                return bgGuestSearchResults;
            }
        }
    
        public ObjectSet<Access> Accesses
        {
            get
            {
                if ((accesses == null))
                {
                    // Key -659752925 matches AddToAccesses.
                    accesses = base.CreateObjectSet<Access>(StringLookup.op(-659752925));
                }
                return accesses;
            }
        }
    
        public ObjectSet<GroupAppDetail> GroupAppDetails
        {
            get
            {
                if ((groupAppDetails == null))
                {
                    // Key -659751984 matches AddToGroupAppDetails.
                    groupAppDetails = base.CreateObjectSet<GroupAppDetail>(StringLookup.op(-659751984));
                }
                return groupAppDetails;
            }
        }
    
        public ObjectSet<SystemData> SystemDatas
        {
            get
            {
                if ((systemDatas == null))
                {
                    // Key -659751994 differs from the -659751959 used by BGSystemDatas, so
                    // SystemDatas and BGSystemDatas are separate sets.
                    systemDatas = base.CreateObjectSet<SystemData>(StringLookup.op(-659751994));
                }
                return systemDatas;
            }
        }
    
        public ObjectSet<Appoint> Appoints
        {
            get
            {
                if ((appoints == null))
                {
                    // Key -659751944 matches AddToAppoints.
                    appoints = base.CreateObjectSet<Appoint>(StringLookup.op(-659751944));
                }
                return appoints;
            }
        }
    
        public ObjectSet<BGSystemData> BGSystemDatas
        {
            get
            {
                if ((bgSystemDatas == null))
                {
                    // Key -659751959 matches AddToBGSystemDatas.
                    bgSystemDatas = base.CreateObjectSet<BGSystemData>(StringLookup.op(-659751959));
                }
                return bgSystemDatas;
            }
        }
    
        /// <summary>
        /// AddObject puts the entity in the Added state in this context, under the set named by the
        /// same key that BGContactDays uses. It is inserted on the next SaveChanges. Passing null,
        /// or an entity already tracked by another context, makes AddObject throw.
        /// </summary>
        public void AddToBGContactDays(BGContactDay bGContactDay)
        {
            base.AddObject(StringLookup.op(-659753327), bGContactDay);
        }
    
        /// <summary>
        /// Calling BGPendingClients.AddObject would add to the same set, because both routes
        /// resolve key -659753339.
        /// </summary>
        public void AddToBGPendingClients(BGPendingClient bGPendingClient)
        {
            base.AddObject(StringLookup.op(-659753339), bGPendingClient);
        }
    
        /// <summary>
        /// Adds a CLIENT through key -659753286. Until SaveChanges it exists only in this context's
        /// state manager, so disposing the context first discards it.
        /// </summary>
        public void AddToCLIENTs(CLIENT cLIENT)
        {
            base.AddObject(StringLookup.op(-659753286), cLIENT);
        }
    
        /// <summary>
        /// Inserts through key -659753304, the key BGPendingClientActivations reads from.
        /// </summary>
        public void AddToBGPendingClientActivations(BGPendingClientActivation bGPendingClientActivation)
        {
            base.AddObject(StringLookup.op(-659753304), bGPendingClientActivation);
        }
    
        public void AddToBGAudits(BGAudit bGAudit)
        {
            // The BGAudits key; an entity added here does not go into Audits.
            base.AddObject(StringLookup.op(-659753397), bGAudit);
        }
    
        public void AddToBGClientForgotPasswords(BGClientForgotPassword bGClientForgotPassword)
        {
            base.AddObject(StringLookup.op(-659753352), bGClientForgotPassword);
        }
    
        public void AddToAppDetails(AppDetail appDetail)
        {
            // Inserts through the AppDetails key -659753450.
            base.AddObject(StringLookup.op(-659753450), appDetail);
        }
    
        public void AddToPractices(Practice practice)
        {
            base.AddObject(StringLookup.op(-659753463), practice);
        }
    
        public void AddToBGNewsItems(BGNewsItem bGNewsItem)
        {
            // Inserts through the BGNewsItems key -659753415.
            base.AddObject(StringLookup.op(-659753415), bGNewsItem);
        }
    
        public void AddToPhysicalLocations(PhysicalLocation physicalLocation)
        {
            base.AddObject(StringLookup.op(-659753429), physicalLocation);
        }
    
        public void AddToProfessions(Profession profession)
        {
            base.AddObject(StringLookup.op(-659752509), profession);
        }
    
        public void AddToSlots(Slot slot)
        {
            // Inserts through the Slots key -659752459.
            base.AddObject(StringLookup.op(-659752459), slot);
        }
    
        public void AddToPGroups(PGroup pGroup)
        {
            base.AddObject(StringLookup.op(-659752479), pGroup);
        }
    
        public void AddToPracAppBookTimes(PracAppBookTime pracAppBookTime)
        {
            base.AddObject(StringLookup.op(-659752465), pracAppBookTime);
        }
    
        public void AddToAudits(Audit audit)
        {
            // The Audits key -659752572, which is distinct from BGAudits.
            base.AddObject(StringLookup.op(-659752572), audit);
        }
    
        public void AddToPracAppTypes(PracAppType pracAppType)
        {
            base.AddObject(StringLookup.op(-659752525), pracAppType);
        }
    
        public void AddToAppTypes(AppType appType)
        {
            base.AddObject(StringLookup.op(-659752540), appType);
        }
    
        public void AddToBGAppRequests(BGAppRequest bGAppRequest)
        {
            // Inserts through the BGAppRequests key -659752619.
            base.AddObject(StringLookup.op(-659752619), bGAppRequest);
        }
    
        public void AddToBGAppRequestDays(BGAppRequestDay bGAppRequestDay)
        {
            base.AddObject(StringLookup.op(-659752631), bGAppRequestDay);
        }
    
        public void AddToBGAppRequestPracs(BGAppRequestPrac bGAppRequestPrac)
        {
            base.AddObject(StringLookup.op(-659752578), bGAppRequestPrac);
        }
    
        public void AddToSMSReplies(SMSReply sMSReply)
        {
            base.AddObject(StringLookup.op(-659752682), sMSReply);
        }
    
        public void AddToBGClientSearchResults(BGClientSearchResult bGClientSearchResult)
        {
            base.AddObject(StringLookup.op(-659752695), bGClientSearchResult);
        }
    
        public void AddToBGExceptionLogs(BGExceptionLog bGExceptionLog)
        {
            base.AddObject(StringLookup.op(-659752667), bGExceptionLog);
        }
    
        public void AddToBGEmailTemplates(BGEmailTemplate bGEmailTemplate)
        {
            base.AddObject(StringLookup.op(-659752741), bGEmailTemplate);
        }
    
        public void AddToBGCurrentReservedApps(BGCurrentReservedApp bGCurrentReservedApp)
        {
            // Inserts through the BGCurrentReservedApps key -659752720.
            base.AddObject(StringLookup.op(-659752720), bGCurrentReservedApp);
        }
    
        public void AddToAppChanges(AppChange appChange)
        {
            base.AddObject(StringLookup.op(-659752724), appChange);
        }
    
        public void AddToBookingGatewayVersions(BookingGatewayVersion bookingGatewayVersion)
        {
            base.AddObject(StringLookup.op(-659752801), bookingGatewayVersion);
        }
    
        public void AddToClassTypes(ClassType classType)
        {
            base.AddObject(StringLookup.op(-659752774), classType);
        }
    
        public void AddToGroupAppoints(GroupAppoint groupAppoint)
        {
            base.AddObject(StringLookup.op(-659752787), groupAppoint);
        }
    
        public void AddToBGAppRequestGroupApps(BGAppRequestGroupApp bGAppRequestGroupApp)
        {
            // Inserts through the BGAppRequestGroupApps key -659752895.
            base.AddObject(StringLookup.op(-659752895), bGAppRequestGroupApp);
        }
    
        public void AddToClassTypeClients(ClassTypeClient classTypeClient)
        {
            base.AddObject(StringLookup.op(-659752835), classTypeClient);
        }
    
        public void AddToBGClientLinks(BGClientLink bGClientLink)
        {
            base.AddObject(StringLookup.op(-659752942), bGClientLink);
        }
    
        public void AddToBGGuestSearchResults(BGGuestSearchResult bGGuestSearchResult)
        {
            base.AddObject(StringLookup.op(-659752954), bGGuestSearchResult);
        }
    
        public void AddToAccesses(Access access)
        {
            base.AddObject(StringLookup.op(-659752925), access);
        }
    
        public void AddToGroupAppDetails(GroupAppDetail groupAppDetail)
        {
            base.AddObject(StringLookup.op(-659751984), groupAppDetail);
        }
    
        public void AddToSystemDatas(SystemData systemData)
        {
            // The SystemDatas key; the BG-prefixed set uses a different one.
            base.AddObject(StringLookup.op(-659751994), systemData);
        }
    
        public void AddToAppoints(Appoint appoint)
        {
            // Inserts through the Appoints key -659751944.
            base.AddObject(StringLookup.op(-659751944), appoint);
        }
    
        public void AddToBGSystemDatas(BGSystemData bGSystemData)
        {
            // Inserts through key -659751959, the same key BGSystemDatas reads from.
            base.AddObject(StringLookup.op(-659751959), bGSystemData);
        }
    }
}
#pragma warning restore 1591
