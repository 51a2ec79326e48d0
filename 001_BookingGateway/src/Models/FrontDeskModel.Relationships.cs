// The associations of the FrontDeskModel conceptual model (FrontDeskModel.csdl). EF4 loads the
// navigation properties of the entity classes through these assembly attributes; role names and
// multiplicities must match the model. The last argument marks a foreign-key association.
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_Appoint_AppType", "AppType", RelationshipMultiplicity.One, typeof(BookingGateway.Models.AppType), "Appoint", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.Appoint), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGAppRequestDay_BGAppRequest", "BGAppRequest", RelationshipMultiplicity.One, typeof(BookingGateway.Models.BGAppRequest), "BGAppRequestDay", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequestDay), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest", RelationshipMultiplicity.One, typeof(BookingGateway.Models.BGAppRequest), "BGAppRequestGroupApp", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequestGroupApp), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest", RelationshipMultiplicity.One, typeof(BookingGateway.Models.BGAppRequest), "BGAppRequestPrac", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequestPrac), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGAppRequestPrac_Practice", "Practice", RelationshipMultiplicity.One, typeof(BookingGateway.Models.Practice), "BGAppRequestPrac", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequestPrac), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGClientForgotPassword_CLIENT", "CLIENT", RelationshipMultiplicity.One, typeof(BookingGateway.Models.CLIENT), "BGClientForgotPassword", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGClientForgotPassword), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGClientSearchResult_CLIENT", "CLIENT", RelationshipMultiplicity.One, typeof(BookingGateway.Models.CLIENT), "BGClientSearchResult", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGClientSearchResult), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGClinkLink_ClientID", "CLIENT", RelationshipMultiplicity.One, typeof(BookingGateway.Models.CLIENT), "BGClientLink", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGClientLink), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGClinkLink_GroupID", "CLIENT", RelationshipMultiplicity.One, typeof(BookingGateway.Models.CLIENT), "BGClientLink", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGClientLink), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_ClassTypeClient_ClassTypeID", "ClassType", RelationshipMultiplicity.One, typeof(BookingGateway.Models.ClassType), "ClassTypeClient", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.ClassTypeClient), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_ClassTypeClient_ClientID", "CLIENT", RelationshipMultiplicity.One, typeof(BookingGateway.Models.CLIENT), "ClassTypeClient", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.ClassTypeClient), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_Practice_PGroups", "PGroup", RelationshipMultiplicity.ZeroOrOne, typeof(BookingGateway.Models.PGroup), "Practice", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.Practice), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient", RelationshipMultiplicity.One, typeof(BookingGateway.Models.BGPendingClient), "BGPendingClientActivation", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGPendingClientActivation), true)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "BGAppRequestClass", "BGAppRequest", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequest), "ClassType", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.ClassType), false)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "BGAppRequestLocation", "BGAppRequest", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGAppRequest), "PhysicalLocation", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.PhysicalLocation), false)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "ProfessionPractitioner", "Practice", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.Practice), "Profession", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.Profession), false)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "BGPendingClientContactDay", "BGPendingClient", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGPendingClient), "BGContactDay", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.BGContactDay), false)]
[assembly: EdmRelationshipAttribute("FrontDeskModel", "AppTypeFollow", "AppType", RelationshipMultiplicity.ZeroOrOne, typeof(BookingGateway.Models.AppType), "AppType1", RelationshipMultiplicity.Many, typeof(BookingGateway.Models.AppType), false)]

#endregion
