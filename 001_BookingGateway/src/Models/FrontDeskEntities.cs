/*
 * Calls database function imports through the same FrontDeskEntities context. Each method wraps
 * its arguments in named ObjectParameters and hands them to ExecuteFunction under a function name
 * from StringLookup.op. An absent argument is still sent, as a typed parameter with a null value,
 * so every function receives its full parameter list. Methods returning ObjectResult give rows
 * that can be enumerated only once, so a caller that needs two passes should copy them first.
 * Methods returning int give the affected-row count that ExecuteFunction reports. Every clientID
 * parameter uses key -659761347.
 */
#pragma warning disable 1591

namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects;
    
    public partial class FrontDeskEntities
    {
    
        /// <summary>
        /// With bGAppRequestID = 42 and forceAppTypeID null, the function gets 42 as an int and a
        /// NULL int. BGGetReservedApps2 builds the same two parameters but names a different
        /// function, -659751888 instead of -659752016.
        /// </summary>
        public ObjectResult<Nullable<int>> BGGetReservedApps(Nullable<int> bGAppRequestID, Nullable<int> forceAppTypeID)
        {
            // With a value, ObjectParameter takes its type from the boxed int. A null has no value
            // to infer a type from, so the typeof(int) overload is used to state the type
            // explicitly.
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            // Each result row's single column maps to int?, so a NULL in that column arrives as
            // null instead of causing a failure.
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752016), bGAppRequestIDParameter, forceAppTypeIDParameter);
        }
    
        /// <summary>
        /// Sends four nullable ints. The reserved-app key -659758525 and the profession key
        /// -659759750 are the same ones BGRescheduleApp uses for its matching arguments.
        /// </summary>
        public ObjectResult<Nullable<int>> BGConfirmApp(Nullable<int> clientID, Nullable<int> reservedAppID, Nullable<int> forceAppTypeID, Nullable<int> professionID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            var reservedAppIDParameter = reservedAppID.HasValue ?
                new ObjectParameter(StringLookup.op(-659758525), reservedAppID) :
                new ObjectParameter(StringLookup.op(-659758525), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            var professionIDParameter = professionID.HasValue ?
                new ObjectParameter(StringLookup.op(-659759750), professionID) :
                new ObjectParameter(StringLookup.op(-659759750), typeof(int));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752024), clientIDParameter, reservedAppIDParameter, forceAppTypeIDParameter, professionIDParameter);
        }    
        public ObjectResult<BGIsRegistered_Result> BGIsRegistered(string bGVersion)
        {
            // A string is a reference type, so the test is for null rather than HasValue; a null
            // version goes out as a string-typed NULL.
            var bGVersionParameter = bGVersion != null ?
                new ObjectParameter(StringLookup.op(-659756130), bGVersion) :
                new ObjectParameter(StringLookup.op(-659756130), typeof(string));
    
            return this.ExecuteFunction<BGIsRegistered_Result>(StringLookup.op(-659752099), bGVersionParameter);
        }
    
        /// <summary>
        /// Returns nullable ints, like BGConfirmApp, and uses the same profession and client keys.
        /// </summary>
        public ObjectResult<Nullable<int>> BGCanMakeApp(Nullable<int> professionID, Nullable<int> clientID)
        {
            var professionIDParameter = professionID.HasValue ?
                new ObjectParameter(StringLookup.op(-659759750), professionID) :
                new ObjectParameter(StringLookup.op(-659759750), typeof(int));
    
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752080), professionIDParameter, clientIDParameter);
        }
    
        /// <summary>
        /// Returns the same AppTypeOption rows as BGGetAppTypesForProfession, but its first
        /// parameter uses key -659760182. BGGetProfessions and BGGetGuestAppTypesForPractitioner
        /// also use that key for pracID.
        /// </summary>
        public ObjectResult<AppTypeOption> BGGetAppTypesForPractitioner(Nullable<int> pracID, Nullable<int> clientID)
        {
            var pracIDParameter = pracID.HasValue ?
                new ObjectParameter(StringLookup.op(-659760182), pracID) :
                new ObjectParameter(StringLookup.op(-659760182), typeof(int));
    
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<AppTypeOption>(StringLookup.op(-659752091), pracIDParameter, clientIDParameter);
        }
    
        /// <summary>
        /// Profession counterpart of the method above; only the first parameter key and the
        /// function key differ.
        /// </summary>
        public ObjectResult<AppTypeOption> BGGetAppTypesForProfession(Nullable<int> professionID, Nullable<int> clientID)
        {
            var professionIDParameter = professionID.HasValue ?
                new ObjectParameter(StringLookup.op(-659759750), professionID) :
                new ObjectParameter(StringLookup.op(-659759750), typeof(int));
    
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<AppTypeOption>(StringLookup.op(-659752186), professionIDParameter, clientIDParameter);
        }
    
        public ObjectResult<Nullable<int>> BGGetMaxAppTypesPerPractitioner(Nullable<bool> guest, Nullable<bool> initial)
        {
            // A null flag is sent with typeof(bool), so the function gets a bool-typed NULL, which
            // it can tell apart from false.
            var guestParameter = guest.HasValue ?
                new ObjectParameter(StringLookup.op(-659752151), guest) :
                new ObjectParameter(StringLookup.op(-659752151), typeof(bool));
    
            var initialParameter = initial.HasValue ?
                new ObjectParameter(StringLookup.op(-659759816), initial) :
                new ObjectParameter(StringLookup.op(-659759816), typeof(bool));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752235), guestParameter, initialParameter);
        }
    
        /// <summary>
        /// One optional client argument produces BGGetPracs_Result rows.
        /// </summary>
        public ObjectResult<BGGetPracs_Result> BGGetPracs(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<BGGetPracs_Result>(StringLookup.op(-659752197), clientIDParameter);
        }
    
        /// <summary>
        /// Same single client parameter as BGGetPracs, but a different function and result type.
        /// </summary>
        public ObjectResult<BGGetClassesForDisplay_Result> BGGetClassesForDisplay(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<BGGetClassesForDisplay_Result>(StringLookup.op(-659752214), clientIDParameter);
        }
    
        /// <summary>
        /// Uses the untyped ExecuteFunction, which returns an int count of affected rows instead of
        /// an ObjectResult. The groupAppID key -659760548 appears only in this method.
        /// </summary>
        public int BGDeleteGroupAppDetail(Nullable<int> clientID, Nullable<int> groupAppID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            var groupAppIDParameter = groupAppID.HasValue ?
                new ObjectParameter(StringLookup.op(-659760548), groupAppID) :
                new ObjectParameter(StringLookup.op(-659760548), typeof(int));
    
            return this.ExecuteFunction(StringLookup.op(-659752311), clientIDParameter, groupAppIDParameter);
        }
    
        /// <summary>
        /// Uses the same request key as BGGetReservedApps, and returns BGAddToGroup_Result rows.
        /// </summary>
        public ObjectResult<BGAddToGroup_Result> BGAddToGroup(Nullable<int> bGAppRequestID)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            return this.ExecuteFunction<BGAddToGroup_Result>(StringLookup.op(-659752284), bGAppRequestIDParameter);
        }
    
        public ObjectResult<Nullable<int>> BGGetPracsForGuestBookings(Nullable<bool> newPatient)
        {
            // The newPatient key -659752359 appears only here; null goes out as a bool-typed NULL.
            var newPatientParameter = newPatient.HasValue ?
                new ObjectParameter(StringLookup.op(-659752359), newPatient) :
                new ObjectParameter(StringLookup.op(-659752359), typeof(bool));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752376), newPatientParameter);
        }
    
        /// <summary>
        /// Guest form of BGGetAppTypesForPractitioner: it takes pracID alone, with no client
        /// parameter, and returns AppTypeOptionGuest rows.
        /// </summary>
        public ObjectResult<AppTypeOptionGuest> BGGetGuestAppTypesForPractitioner(Nullable<int> pracID)
        {
            var pracIDParameter = pracID.HasValue ?
                new ObjectParameter(StringLookup.op(-659760182), pracID) :
                new ObjectParameter(StringLookup.op(-659760182), typeof(int));
    
            return this.ExecuteFunction<AppTypeOptionGuest>(StringLookup.op(-659752341), pracIDParameter);
        }
    
        /// <summary>
        /// The pendingClientID key -659758026 and the practitionerID key -659760501 are separate
        /// from the pracID key -659760182 used elsewhere, so each function names its own
        /// parameters.
        /// </summary>
        public ObjectResult<Nullable<int>> BGCreateTemporaryPatient(Nullable<int> pendingClientID, Nullable<int> practitionerID)
        {
            var pendingClientIDParameter = pendingClientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659758026), pendingClientID) :
                new ObjectParameter(StringLookup.op(-659758026), typeof(int));
    
            var practitionerIDParameter = practitionerID.HasValue ?
                new ObjectParameter(StringLookup.op(-659760501), practitionerID) :
                new ObjectParameter(StringLookup.op(-659760501), typeof(int));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659752397), pendingClientIDParameter, practitionerIDParameter);
        }
    
        /// <summary>
        /// Takes only the request parameter, which it shares with BGAddToGroup.
        /// </summary>
        public ObjectResult<BGGetGroupAppointments_Result> BGGetGroupAppointments(Nullable<int> bGAppRequestID)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            return this.ExecuteFunction<BGGetGroupAppointments_Result>(StringLookup.op(-659751472), bGAppRequestIDParameter);
        }
    
        public ObjectResult<GetClassTypesForClient_Result> GetClassTypesForClient(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<GetClassTypesForClient_Result>(StringLookup.op(-659751473), clientIDParameter);
        }
    
        /// <summary>
        /// Rows come back as nullable bools, one value per row.
        /// </summary>
        public ObjectResult<Nullable<bool>> CheckAppointmentsForClient(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<Nullable<bool>>(StringLookup.op(-659751446), clientIDParameter);
        }
    
        /// <summary>
        /// Three optional inputs: a location int and two flags. Each null is sent with the matching
        /// typeof, so the function always sees all three.
        /// </summary>
        public ObjectResult<GetProfessionsForLocation_Result> GetProfessionsForLocation(Nullable<int> locationID, Nullable<bool> allowGuest, Nullable<bool> isNewCust)
        {
            var locationIDParameter = locationID.HasValue ?
                new ObjectParameter(StringLookup.op(-659751539), locationID) :
                new ObjectParameter(StringLookup.op(-659751539), typeof(int));
    
            var allowGuestParameter = allowGuest.HasValue ?
                new ObjectParameter(StringLookup.op(-659751492), allowGuest) :
                new ObjectParameter(StringLookup.op(-659751492), typeof(bool));
    
            var isNewCustParameter = isNewCust.HasValue ?
                new ObjectParameter(StringLookup.op(-659751505), isNewCust) :
                new ObjectParameter(StringLookup.op(-659751505), typeof(bool));
    
            return this.ExecuteFunction<GetProfessionsForLocation_Result>(StringLookup.op(-659751585), locationIDParameter, allowGuestParameter, isNewCustParameter);
        }
    
        /// <summary>
        /// This is the only method here that passes no parameters; ExecuteFunction gets the
        /// function name alone. BGGetLocationsForClasses returns the same LocationDisplay rows but
        /// also passes a client.
        /// </summary>
        public ObjectResult<LocationDisplay> BGGetLocationsForClassesGuest()
        {
            return this.ExecuteFunction<LocationDisplay>(StringLookup.op(-659751553));
        }
    
        public ObjectResult<LocationDisplay> BGGetLocationsForClasses(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<LocationDisplay>(StringLookup.op(-659751677), clientIDParameter);
        }
    
        /// <summary>
        /// One client parameter produces GetFutureAppointmentsForClient_Result rows.
        /// </summary>
        public ObjectResult<GetFutureAppointmentsForClient_Result> GetFutureAppointmentsForClient(Nullable<int> clientID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            return this.ExecuteFunction<GetFutureAppointmentsForClient_Result>(StringLookup.op(-659751648), clientIDParameter);
        }
    
        /// <summary>
        /// Builds the same two parameters as BGGetReservedApps but calls the untyped
        /// ExecuteFunction, so the caller gets the affected-row count and not the function's rows.
        /// </summary>
        public int BGGetAppAtTime(Nullable<int> bGAppRequestID, Nullable<int> forceAppTypeID)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            return this.ExecuteFunction(StringLookup.op(-659751737), bGAppRequestIDParameter, forceAppTypeIDParameter);
        }
    
        /// <summary>
        /// Also untyped, so the int is the affected-row count that ExecuteFunction reports. The
        /// physicalLocationID key -659757709 is distinct from the locationID key -659751539 in
        /// GetProfessionsForLocation.
        /// </summary>
        public int GetClassTypesForClientAndLocation(Nullable<int> clientID, Nullable<int> physicalLocationID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            var physicalLocationIDParameter = physicalLocationID.HasValue ?
                new ObjectParameter(StringLookup.op(-659757709), physicalLocationID) :
                new ObjectParameter(StringLookup.op(-659757709), typeof(int));
    
            return this.ExecuteFunction(StringLookup.op(-659751686), clientIDParameter, physicalLocationIDParameter);
        }
    
        /// <summary>
        /// Pairs the shared client key with the shared pracID key -659760182.
        /// </summary>
        public ObjectResult<BGGetProfessions_Result> BGGetProfessions(Nullable<int> clientID, Nullable<int> pracID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            var pracIDParameter = pracID.HasValue ?
                new ObjectParameter(StringLookup.op(-659760182), pracID) :
                new ObjectParameter(StringLookup.op(-659760182), typeof(int));
    
            return this.ExecuteFunction<BGGetProfessions_Result>(StringLookup.op(-659751806), clientIDParameter, pracIDParameter);
        }
    
        /// <summary>
        /// This has the longest parameter list. rescheduleAppID uses key -659763473, which appears
        /// only here. The other four keys match those in BGConfirmApp, so the two calls differ by
        /// that one argument.
        /// </summary>
        public ObjectResult<Nullable<int>> BGRescheduleApp(Nullable<int> clientID, Nullable<int> rescheduleAppID, Nullable<int> reservedAppID, Nullable<int> forceAppTypeID, Nullable<int> professionID)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter(StringLookup.op(-659761347), clientID) :
                new ObjectParameter(StringLookup.op(-659761347), typeof(int));
    
            var rescheduleAppIDParameter = rescheduleAppID.HasValue ?
                new ObjectParameter(StringLookup.op(-659763473), rescheduleAppID) :
                new ObjectParameter(StringLookup.op(-659763473), typeof(int));
    
            var reservedAppIDParameter = reservedAppID.HasValue ?
                new ObjectParameter(StringLookup.op(-659758525), reservedAppID) :
                new ObjectParameter(StringLookup.op(-659758525), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            var professionIDParameter = professionID.HasValue ?
                new ObjectParameter(StringLookup.op(-659759750), professionID) :
                new ObjectParameter(StringLookup.op(-659759750), typeof(int));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659751749), clientIDParameter, rescheduleAppIDParameter, reservedAppIDParameter, forceAppTypeIDParameter, professionIDParameter);
        }
    
        /// <summary>
        /// Returns nullable decimals. pracID is bound under key -659751855 rather than the
        /// -659760182 used elsewhere. A null atUTCDate is sent with typeof(System.DateTime).
        /// </summary>
        public ObjectResult<Nullable<decimal>> getPracUTCOffset(Nullable<int> pracID, Nullable<System.DateTime> atUTCDate)
        {
            var pracIDParameter = pracID.HasValue ?
                new ObjectParameter(StringLookup.op(-659751855), pracID) :
                new ObjectParameter(StringLookup.op(-659751855), typeof(int));
    
            var atUTCDateParameter = atUTCDate.HasValue ?
                new ObjectParameter(StringLookup.op(-659751844), atUTCDate) :
                new ObjectParameter(StringLookup.op(-659751844), typeof(System.DateTime));
    
            return this.ExecuteFunction<Nullable<decimal>>(StringLookup.op(-659751860), pracIDParameter, atUTCDateParameter);
        }
    
        /// <summary>
        /// Builds the request and forced-type parameters that BGGetReservedApps uses, plus
        /// lastFoundTime, whose null goes out as a DateTime-typed NULL. BGMoreReservedApps2 sends
        /// the same three keys to function -659751893 instead of -659751911.
        /// </summary>
        public ObjectResult<Nullable<int>> BGMoreReservedApps(Nullable<int> bGAppRequestID, Nullable<int> forceAppTypeID, Nullable<System.DateTime> lastFoundTime)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            var lastFoundTimeParameter = lastFoundTime.HasValue ?
                new ObjectParameter(StringLookup.op(-659751835), lastFoundTime) :
                new ObjectParameter(StringLookup.op(-659751835), typeof(System.DateTime));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659751911), bGAppRequestIDParameter, forceAppTypeIDParameter, lastFoundTimeParameter);
        }
    
        /// <summary>
        /// Same parameters as BGGetReservedApps; only the function key -659751888 differs.
        /// </summary>
        public ObjectResult<Nullable<int>> BGGetReservedApps2(Nullable<int> bGAppRequestID, Nullable<int> forceAppTypeID)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659751888), bGAppRequestIDParameter, forceAppTypeIDParameter);
        }
    
        /// <summary>
        /// Same parameters as BGMoreReservedApps; only the function key -659751893 differs.
        /// </summary>
        public ObjectResult<Nullable<int>> BGMoreReservedApps2(Nullable<int> bGAppRequestID, Nullable<int> forceAppTypeID, Nullable<System.DateTime> lastFoundTime)
        {
            var bGAppRequestIDParameter = bGAppRequestID.HasValue ?
                new ObjectParameter(StringLookup.op(-659762393), bGAppRequestID) :
                new ObjectParameter(StringLookup.op(-659762393), typeof(int));
    
            var forceAppTypeIDParameter = forceAppTypeID.HasValue ?
                new ObjectParameter(StringLookup.op(-659752035), forceAppTypeID) :
                new ObjectParameter(StringLookup.op(-659752035), typeof(int));
    
            var lastFoundTimeParameter = lastFoundTime.HasValue ?
                new ObjectParameter(StringLookup.op(-659751835), lastFoundTime) :
                new ObjectParameter(StringLookup.op(-659751835), typeof(System.DateTime));
    
            return this.ExecuteFunction<Nullable<int>>(StringLookup.op(-659751893), bGAppRequestIDParameter, forceAppTypeIDParameter, lastFoundTimeParameter);
        }
    }
}
#pragma warning restore 1591
