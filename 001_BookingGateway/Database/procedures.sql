-- The FrontDesk stored procedures that the booking site calls, as PostgreSQL functions behind the SQL Server
-- stand-in: each takes its arguments in the order the site's call sends them (the EF model's store function
-- parameters, or the raw EXEC), and returns the columns its caller reads, named as the caller expects.
SET search_path = dbo, public;

-- The site's registration (licence) check. This site is not registered: the answer is -1 (alert
-- "##BG Rule Fail 84##" in ClinicUtility.ConfiguredCorrectly), whatever the data.
CREATE OR REPLACE FUNCTION dbo.bgisregistered(bgversion text)
RETURNS TABLE ("RegisteredPracs" integer) LANGUAGE sql AS $$ SELECT -1 $$;

-- ---------------------------------------------------------------------------------------------------------------
-- Appointments: searching the practitioners' books, holding the times offered, booking and moving them.
-- A practitioner's book (PracAppBookTime) runs from AppointmentStartTime to AppointmentEndTime, kept in 5-minute
-- units of the day (ClinicUtility.StartEndTime multiplies them by 5 to get minutes: 108 = 9:00), in cells of
-- AppointmentTimeSlots minutes; an appointment type takes PracAppType.Interval cells (GetAppTypeDuration). The
-- book has one column per Slot row of the practitioner; every AppDetail row fills one cell (AppTime, SlotNo) of an
-- appointment or class. The practitioner works on the days whose Show<day> flag is set (AvailableDaysForPracs).

-- The first column (SlotID) of the practitioner's book that is free for len minutes from t, in a book of cells of
-- cell minutes, or NULL. An AppDetail row without a SlotNo fills its time in every column.
CREATE OR REPLACE FUNCTION dbo.bgfreeslot(pracid integer, t timestamp, len integer, cell integer)
RETURNS integer LANGUAGE sql AS $$
    SELECT min(s.slotid) FROM dbo.slot s
    WHERE s.practitionerid = $1 AND NOT EXISTS (SELECT 1 FROM dbo.appdetail d
        WHERE d.practitionerid = $1 AND coalesce(d.slotno, s.slotid) = s.slotid
          AND d.apptime > $2 - make_interval(mins => $4) AND d.apptime < $2 + make_interval(mins => $3)) $$;

-- Every start time the request allows for the appointment type (0/NULL: each practitioner's DefaultAppType): for
-- each of the request's practitioners who is open to online bookings and offers the type, each day from StartDate
-- to EndDate that is not past, lies within the booking horizon (BGSystemData.AppMonthsInAdvance months, 3 when
-- NULL), is one of the request's days (BGAppRequestDay.Day 1..7 = Sunday..Saturday) and a working day, each cell
-- start of the book from which the appointment ends within the book, later than now and inside one of the day's
-- windows (StartTime..EndTime or StartTime2..EndTime2, times of day; the start counts). Free or not.
CREATE OR REPLACE FUNCTION dbo.bgrequesttimes(bgapprequestid integer, forceapptypeid integer)
RETURNS TABLE (pracid integer, apptypeid integer, t timestamp, len integer, cell integer) LANGUAGE sql AS $$
    SELECT p.pracid, pat.apptypeid, g.t, pat.interval * b.appointmenttimeslots, b.appointmenttimeslots::integer
    FROM dbo.bgapprequest r
    JOIN dbo.bgapprequestprac rp ON rp.bgapprequestid = r.bgapprequestid
    JOIN dbo.practice p ON p.pracid = rp.pracid AND p.availableforwebappoints
    JOIN dbo.pracapptype pat ON pat.pracid = p.pracid AND pat.apptypeid = coalesce(nullif($2, 0), p.defaultapptype)
    CROSS JOIN LATERAL (SELECT * FROM dbo.pracappbooktime b WHERE b.pracid = p.pracid AND b.appointmenttimeslots > 0 LIMIT 1) b
    CROSS JOIN LATERAL generate_series(greatest(r.startdate::date, current_date)::timestamp,
        least(coalesce(r.enddate, 'infinity'),
              localtimestamp + make_interval(months => coalesce((SELECT s.appmonthsinadvance FROM dbo.bgsystemdata s LIMIT 1), 3)))::date::timestamp,
        interval '1 day') d(day)
    JOIN dbo.bgapprequestday rd ON rd.bgapprequestid = r.bgapprequestid AND rd.day = extract(dow FROM d.day) + 1
    CROSS JOIN LATERAL generate_series(d.day + make_interval(mins => b.appointmentstarttime * 5),
        d.day + make_interval(mins => b.appointmentendtime * 5 - pat.interval * b.appointmenttimeslots),
        make_interval(mins => b.appointmenttimeslots)) g(t)
    WHERE r.bgapprequestid = $1 AND g.t > localtimestamp
      AND (ARRAY[p.showsunday, p.showmonday, p.showtuesday, p.showwednesday, p.showthursday, p.showfriday, p.showsaturday])[rd.day]
      AND (g.t::time >= rd.starttime::time AND g.t::time < rd.endtime::time
        OR g.t::time >= rd.starttime2::time AND g.t::time < rd.endtime2::time) $$;

-- The search behind BGGetReservedApps and its variants: takes the request's free times from lastfoundtime on in
-- time order (nearest: by their distance from the request's AppTime, then time), holds each one and returns the
-- held AppointmentIDs in time order. A hold is a real appointment in the book, so nobody else is offered the time
-- while it lasts: an Appoint row (no client yet, the type, FirstAppointment = the time, BookedViaBG) with one
-- AppDetail row per cell in the first free column, and a BGCurrentReservedApps row (ReservedAppID = the hold's
-- AppointmentID, ClientID = the request's client or 0 for a guest, Expiry = now + 2 minutes for a client, 10 for
-- a guest: the times ClinicUtility's removal timers wait) by which ReservedAppRemover releases it. Times that
-- overlap an earlier hold of the same search are skipped unless another column is free, so all may be booked.
-- One search offers at most 5 times. The result pages (the Mobile BookNow/SelectAppointment and
-- Appointment/SelectAppointment views) list every time found in one radio list without paging and offer
-- "More Times" (BGMoreReservedApps, after the last one shown) for the rest; every time shown blocks the book for
-- everyone else until released, and the search limits (BGSystemData.MaxAppsBeforeLockout against
-- BGClientSearchResults.NoOfAppsSeen, Session["BGMaxReservations"] for guests) count the times shown, with 6 the
-- code's own fallback limit (ClinicUtility.ClientCanMakeAppointments), so one search must stay below it.
CREATE OR REPLACE FUNCTION dbo.bgreservetimes(bgapprequestid integer, forceapptypeid integer, lastfoundtime timestamp, nearest boolean)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
DECLARE
    r dbo.bgapprequest;
    c record;
    col integer;
    id integer;
    held integer[] := '{}';
BEGIN
    -- Two searches at once must not hold the same time.
    LOCK TABLE dbo.appdetail IN SHARE ROW EXCLUSIVE MODE;
    SELECT * INTO r FROM dbo.bgapprequest q WHERE q.bgapprequestid = $1;
    FOR c IN SELECT * FROM dbo.bgrequesttimes($1, $2) x WHERE x.t >= coalesce($3, '-infinity')
             ORDER BY CASE WHEN $4 THEN abs(extract(epoch FROM x.t - r.apptime)) END, x.t, x.pracid LOOP
        col := dbo.bgfreeslot(c.pracid, c.t, c.len, c.cell);
        CONTINUE WHEN col IS NULL;
        INSERT INTO dbo.appoint (appointmentmade, appointmentmadeby, apptypeid, firstappointment, casualappointment, patientin, reminder, bookedviabg)
        VALUES (localtimestamp, 'Booking Gateway', c.apptypeid, c.t, 'Held for an online booking', 'N', 'N', true)
        RETURNING appointmentid INTO id;
        INSERT INTO dbo.appdetail (apptime, appointmentid, practitionerid, slotno, showrecord)
        SELECT c.t + make_interval(mins => i * c.cell), id, c.pracid, col, CASE WHEN i = 0 THEN 'Y' ELSE 'N' END
        FROM generate_series(0, c.len / c.cell - 1) i;
        INSERT INTO dbo.bgcurrentreservedapp (reservedappid, expiry, clientid)
        VALUES (id, localtimestamp + CASE WHEN r.clientid IS NULL THEN interval '10 minutes' ELSE interval '2 minutes' END, coalesce(r.clientid, 0));
        held := held || id;
        EXIT WHEN cardinality(held) = 5;
    END LOOP;
    RETURN QUERY SELECT a.appointmentid FROM dbo.appoint a WHERE a.appointmentid = ANY (held) ORDER BY a.firstappointment, a.appointmentid;
END $$;

-- Holds free times for the saved search request (ClinicUtility.FindAppointments): up to 5, earliest first.
CREATE OR REPLACE FUNCTION dbo.bggetreservedapps(bgapprequestid integer, forceapptypeid integer)
RETURNS SETOF integer LANGUAGE sql AS $$ SELECT * FROM dbo.bgreservetimes($1, $2, NULL, false) $$;

-- "More times": as BGGetReservedApps, for the times from LastFoundTime on (the last time already shown, which its
-- hold keeps from being offered again, or the start of the window asked for on a preferred date).
CREATE OR REPLACE FUNCTION dbo.bgmorereservedapps(bgapprequestid integer, forceapptypeid integer, lastfoundtime timestamp)
RETURNS SETOF integer LANGUAGE sql AS $$ SELECT * FROM dbo.bgreservetimes($1, $2, $3, false) $$;

-- The code never calls the 2 variants and nothing in it says how they differ. Read here as the search for a
-- specific date and time, which the models and views carry beside the range search (SelectDateTime.SpecificDate/
-- SpecificTime/SpecificDateTimeFound, the result views' "Please confirm your booking below" for the time asked for
-- and "Please select from one of the following alternative times"): the request's AppTime is the time asked for
-- (as for BGGetAppTypesAtTime), and the 5 free times nearest to it are held, the time itself first when free;
-- returned in time order. Without an AppTime it is the plain search.
CREATE OR REPLACE FUNCTION dbo.bggetreservedapps2(bgapprequestid integer, forceapptypeid integer)
RETURNS SETOF integer LANGUAGE sql AS $$ SELECT * FROM dbo.bgreservetimes($1, $2, NULL, true) $$;

-- As BGGetReservedApps2, for the times after LastFoundTime.
CREATE OR REPLACE FUNCTION dbo.bgmorereservedapps2(bgapprequestid integer, forceapptypeid integer, lastfoundtime timestamp)
RETURNS SETOF integer LANGUAGE sql AS $$ SELECT * FROM dbo.bgreservetimes($1, $2, $3, true) $$;

-- Books the hold ReservedAppID for the client (ClinicUtility.ConfirmAppointment; the guest booking with the
-- client made by BGCreateTemporaryPatient): the appointment becomes the client's, of ForceAppTypeID (0: the
-- hold's type) and ProfessionID (0: none), made now with the client's reminder choices, and its BGCurrentReservedApps
-- row goes, so no remover releases the booking. The hold must still be there and be this client's search or a
-- guest's; else -1.
CREATE OR REPLACE FUNCTION dbo.bgconfirmapp(clientid integer, reservedappid integer, forceapptypeid integer, professionid integer)
RETURNS integer LANGUAGE plpgsql AS $$
BEGIN
    UPDATE dbo.appoint a SET clientid = c.clientid, apptypeid = coalesce(nullif($3, 0), a.apptypeid), professionid = nullif($4, 0),
        appointmentmade = localtimestamp, casualappointment = NULL, smsreminder = c.smsreminder, emailreminder = c.emailreminder
    FROM dbo.client c
    WHERE a.appointmentid = $2 AND c.clientid = $1
      AND EXISTS (SELECT 1 FROM dbo.bgcurrentreservedapp h WHERE h.reservedappid = $2 AND h.clientid IN ($1, 0));
    IF NOT FOUND THEN
        RETURN -1;
    END IF;
    DELETE FROM dbo.bgcurrentreservedapp h WHERE h.reservedappid = $2;
    RETURN $2;
END $$;

-- Moves the client's appointment RescheduleAppID to the time held by ReservedAppID (ClinicUtility.
-- RescheduleAppointment): the appointment keeps its ID, notes and reminders, takes the hold's cells in the book
-- (its own are freed), the hold's time, ForceAppTypeID (0: the hold's type) and ProfessionID (0: unchanged); the
-- hold and its BGCurrentReservedApps row go, and AppChanges records the move (old and new time, the new
-- practitioner, by the client's e-mail). Returns RescheduleAppID; -1 when the appointment is not the client's or
-- the hold is gone.
CREATE OR REPLACE FUNCTION dbo.bgrescheduleapp(clientid integer, rescheduleappid integer, reservedappid integer, forceapptypeid integer, professionid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    old dbo.appoint;
    hold dbo.appoint;
BEGIN
    SELECT * INTO old FROM dbo.appoint a WHERE a.appointmentid = $2 AND a.clientid = $1;
    SELECT * INTO hold FROM dbo.appoint a WHERE a.appointmentid = $3
        AND EXISTS (SELECT 1 FROM dbo.bgcurrentreservedapp h WHERE h.reservedappid = $3 AND h.clientid IN ($1, 0));
    IF old.appointmentid IS NULL OR hold.appointmentid IS NULL THEN
        RETURN -1;
    END IF;
    DELETE FROM dbo.appdetail d WHERE d.appointmentid = $2;
    UPDATE dbo.appdetail d SET appointmentid = $2 WHERE d.appointmentid = $3;
    UPDATE dbo.appoint a SET firstappointment = hold.firstappointment, apptypeid = coalesce(nullif($4, 0), hold.apptypeid),
        professionid = coalesce(nullif($5, 0), a.professionid), bookedviabg = true
    WHERE a.appointmentid = $2;
    DELETE FROM dbo.appoint a WHERE a.appointmentid = $3;
    DELETE FROM dbo.bgcurrentreservedapp h WHERE h.reservedappid = $3;
    INSERT INTO dbo.appchange (datechange, dateold, datenew, clientid, pracid, changetype, changedbyuser)
    SELECT localtimestamp, old.firstappointment, hold.firstappointment, $1,
        (SELECT d.practitionerid FROM dbo.appdetail d WHERE d.appointmentid = $2 LIMIT 1), 'Rescheduled',
        (SELECT c.bgemail FROM dbo.client c WHERE c.clientid = $1);
    RETURN $2;
END $$;

-- The appointment types that fit at the request's AppTime (ClinicUtility.BGGetAppAtTime, raw EXEC): those of the
-- request's practitioners (open to online bookings, not archived; only ForceAppTypeID when > 0) for which the
-- practitioner works that day, the appointment lies within the book and a column is free for its length.
CREATE OR REPLACE FUNCTION dbo.bggetapptypesattime(bgapprequestid integer, forceapptypeid integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    SELECT DISTINCT pat.apptypeid
    FROM dbo.bgapprequest r
    JOIN dbo.bgapprequestprac rp ON rp.bgapprequestid = r.bgapprequestid
    JOIN dbo.practice p ON p.pracid = rp.pracid AND p.availableforwebappoints
    JOIN dbo.pracapptype pat ON pat.pracid = p.pracid AND (coalesce($2, 0) <= 0 OR pat.apptypeid = $2)
    JOIN dbo.apptype t ON t.apptypeid = pat.apptypeid AND NOT t.archive
    CROSS JOIN LATERAL (SELECT * FROM dbo.pracappbooktime b WHERE b.pracid = p.pracid AND b.appointmenttimeslots > 0 LIMIT 1) b
    WHERE r.bgapprequestid = $1
      AND (ARRAY[p.showsunday, p.showmonday, p.showtuesday, p.showwednesday, p.showthursday, p.showfriday, p.showsaturday])[extract(dow FROM r.apptime) + 1]
      AND r.apptime >= r.apptime::date + make_interval(mins => b.appointmentstarttime * 5)
      AND r.apptime <= r.apptime::date + make_interval(mins => b.appointmentendtime * 5 - pat.interval * b.appointmenttimeslots)
      AND dbo.bgfreeslot(p.pracid, r.apptime, pat.interval * b.appointmenttimeslots, b.appointmenttimeslots) IS NOT NULL $$;

-- The model's store function of the same lookup (wrapper FrontDeskEntities.BGGetAppAtTime, no caller): it has no
-- result set, so it changes nothing and answers nothing.
CREATE OR REPLACE FUNCTION dbo.bggetappattime(bgapprequestid integer, forceapptypeid integer)
RETURNS void LANGUAGE sql AS $$ $$;

-- ---------------------------------------------------------------------------------------------------------------
-- Who may book what online.

-- Whether the client may book the profession online (ClinicUtility.CanMakeAppointment): a profession with
-- MonthsSinceLastApp > 0 takes online bookings only from clients it has seen within that many months. 0 = may
-- book; 1 = the client's last past appointment of the profession is older; 2 = the client has none (reasons of
-- CannotMakeApp). An appointment is of the profession by its ProfessionID or, without one, by its practitioner's.
CREATE OR REPLACE FUNCTION dbo.bgcanmakeapp(professionid integer, clientid integer)
RETURNS integer LANGUAGE sql AS $$
    SELECT CASE WHEN coalesce(pr.monthssincelastapp, 0) <= 0 THEN 0 WHEN last.t IS NULL THEN 2
                WHEN last.t < localtimestamp - make_interval(months => pr.monthssincelastapp) THEN 1 ELSE 0 END
    FROM (SELECT max(a.firstappointment) AS t FROM dbo.appoint a
          WHERE a.clientid = $2 AND a.firstappointment <= localtimestamp
            AND (a.professionid = $1 OR a.professionid IS NULL AND EXISTS (SELECT 1 FROM dbo.appdetail d
                 JOIN dbo.professionpractitioner pp ON pp.pracid = d.practitionerid
                 WHERE d.appointmentid = a.appointmentid AND pp.professionid = $1))) last
    LEFT JOIN dbo.tblprofession pr ON pr.professionid = $1 $$;

-- The practitioners the client may book online, one row per practitioner and profession (ProfessionID: the
-- practitioner's professions, else its own ProfessionID, else 0): those open to online bookings (not classes
-- only), and where the client's BGPracOption is 1 only the client's own practitioner (CLIENT.PractitionerID),
-- where the practitioner's BGPracOption is 1 only for its own clients. IsDefault marks one practitioner: the
-- client's BGPracDefault, else the client's own practitioner, else the first. No rows for an unknown client.
CREATE OR REPLACE FUNCTION dbo.bggetpracs(clientid integer)
RETURNS TABLE ("PracID" integer, "IsDefault" boolean, "ProfessionID" integer) LANGUAGE sql AS $$
    WITH c AS (SELECT * FROM dbo.client c WHERE c.clientid = $1),
    p AS (SELECT pr.pracid, pr.professionid FROM dbo.practice pr, c
          WHERE pr.availableforwebappoints AND NOT pr.pbgclassesonly
            AND (c.bgpracoption <> 1 OR pr.pracid = c.practitionerid) AND (pr.bgpracoption <> 1 OR pr.pracid = c.practitionerid)),
    d AS (SELECT coalesce((SELECT p.pracid FROM p, c WHERE p.pracid = c.bgpracdefault),
                          (SELECT p.pracid FROM p, c WHERE p.pracid = c.practitionerid), (SELECT min(p.pracid) FROM p)) AS pracid)
    SELECT p.pracid, p.pracid = d.pracid, coalesce(pp.professionid, p.professionid, 0)
    FROM p CROSS JOIN d LEFT JOIN dbo.professionpractitioner pp ON pp.pracid = p.pracid
    ORDER BY p.pracid $$;

-- The practitioner's professions for the client's booking page; IsDefault: the practitioner's own ProfessionID.
CREATE OR REPLACE FUNCTION dbo.bggetprofessions(clientid integer, pracid integer)
RETURNS TABLE ("ProfessionID" integer, "ProfessionName" text, "IsDefault" boolean) LANGUAGE sql AS $$
    SELECT pr.professionid, coalesce(pr.professionname, '')::text, pr.professionid IS NOT DISTINCT FROM p.professionid
    FROM dbo.professionpractitioner pp
    JOIN dbo.tblprofession pr ON pr.professionid = pp.professionid
    JOIN dbo.practice p ON p.pracid = pp.pracid
    WHERE pp.pracid = $2
    ORDER BY pr.rank, pr.professionname $$;

-- The appointment types a practitioner offers online: its PracAppTypes that are not archived, by their online
-- name (BGDisplayName, else Description), once for each of its professions. No fee table is kept, so no fee.
CREATE OR REPLACE FUNCTION dbo.bgpracapptypes(pracid integer)
RETURNS TABLE (apptypeid integer, description text, professionid integer, profession text, bglongdescription text, initial boolean)
LANGUAGE sql AS $$
    SELECT t.apptypeid, coalesce(nullif(t.bgdisplayname, ''), t.description)::text, pr.professionid, pr.professionname::text,
        t.bglongdescription::text, CASE t.apptypeid WHEN p.defaultnewapptype THEN true WHEN p.defaultapptype THEN false END
    FROM dbo.practice p
    JOIN dbo.pracapptype pat ON pat.pracid = p.pracid
    JOIN dbo.apptype t ON t.apptypeid = pat.apptypeid AND NOT t.archive
    JOIN dbo.professionpractitioner pp ON pp.pracid = p.pracid
    JOIN dbo.tblprofession pr ON pr.professionid = pp.professionid
    WHERE p.pracid = $1 AND p.availableforwebappoints
    ORDER BY t.rank, 2 $$;

-- The practitioner's online appointment types (ClientID -1 for a guest: the same types).
CREATE OR REPLACE FUNCTION dbo.bggetapptypesforpractitioner(pracid integer, clientid integer)
RETURNS TABLE ("AppTypeID" integer, "Description" text, "ProfessionID" integer, "Profession" text, "BGLongDescription" text, "MinFee" numeric, "MaxFee" numeric)
LANGUAGE sql AS $$
    SELECT t.apptypeid, t.description, t.professionid, t.profession, t.bglongdescription, NULL::numeric, NULL::numeric
    FROM dbo.bgpracapptypes($1) t $$;

-- The online appointment types of all the profession's practitioners, once each.
CREATE OR REPLACE FUNCTION dbo.bggetapptypesforprofession(professionid integer, clientid integer)
RETURNS TABLE ("AppTypeID" integer, "Description" text, "ProfessionID" integer, "Profession" text, "BGLongDescription" text, "MinFee" numeric, "MaxFee" numeric)
LANGUAGE sql AS $$
    SELECT DISTINCT ON (t.apptypeid) t.apptypeid, t.description, t.professionid, t.profession, t.bglongdescription, NULL::numeric, NULL::numeric
    FROM dbo.professionpractitioner pp CROSS JOIN LATERAL dbo.bgpracapptypes(pp.pracid) t
    WHERE pp.professionid = $1 AND t.professionid = $1
    ORDER BY t.apptypeid $$;

-- The practitioner's types for guests; Initial: true for its type for new patients (DefaultNewAppType), false for
-- its usual type (DefaultAppType), NULL for the others.
CREATE OR REPLACE FUNCTION dbo.bggetguestapptypesforpractitioner(pracid integer)
RETURNS TABLE ("AppTypeID" integer, "Description" text, "ProfessionID" integer, "Profession" text, "Initial" boolean, "BGLongDescription" text, "MinFee" numeric, "MaxFee" numeric)
LANGUAGE sql AS $$
    SELECT t.apptypeid, t.description, t.professionid, t.profession, t.initial, t.bglongdescription, NULL::numeric, NULL::numeric
    FROM dbo.bgpracapptypes($1) t $$;

-- The practitioners open to guest bookings: online, not classes only; for a new patient also taking first
-- bookings and new guests.
CREATE OR REPLACE FUNCTION dbo.bggetpracsforguestbookings(newpatient boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    SELECT p.pracid FROM dbo.practice p
    WHERE p.availableforwebappoints AND NOT p.pbgclassesonly AND (NOT $1 OR p.bgallowfirstbooking AND NOT p.pbgnonewguests)
    ORDER BY p.pracid $$;

-- The most online appointment types one practitioner offers: for guests only practitioners open to guests (to new
-- patients when Initial) and, when Initial, not their usual type for existing patients. 0 when none.
CREATE OR REPLACE FUNCTION dbo.bggetmaxapptypesperpractitioner(guest boolean, initial boolean)
RETURNS integer LANGUAGE sql AS $$
    SELECT coalesce(max(n), 0)::integer FROM (
        SELECT count(DISTINCT t.apptypeid) AS n
        FROM dbo.practice p CROSS JOIN LATERAL dbo.bgpracapptypes(p.pracid) t
        WHERE NOT coalesce($1, false) OR p.pracid IN (SELECT dbo.bggetpracsforguestbookings(coalesce($2, false)))
          AND (NOT coalesce($2, false) OR t.initial IS DISTINCT FROM false)
        GROUP BY p.pracid) x $$;

-- One row per profession and practitioner at the location open to online bookings, for active professions that
-- take online bookings; AllowGuest: only practitioners open to guests, IsNewCust: to new patients.
CREATE OR REPLACE FUNCTION dbo.getprofessionsforlocation(locationid integer, allowguest boolean, isnewcust boolean)
RETURNS TABLE ("ProfessionID" integer, "Profession" text, "PracticeID" integer) LANGUAGE sql AS $$
    SELECT pr.professionid, pr.professionname::text, p.pracid
    FROM dbo.practice p
    JOIN dbo.professionpractitioner pp ON pp.pracid = p.pracid
    JOIN dbo.tblprofession pr ON pr.professionid = pp.professionid AND pr.isactive AND pr.isonlinebookable IS NOT false
    WHERE p.physicallocationid = $1 AND p.availableforwebappoints AND NOT p.pbgclassesonly
      AND (NOT coalesce($2, false) OR p.pracid IN (SELECT dbo.bggetpracsforguestbookings(coalesce($3, false))))
      AND (NOT coalesce($3, false) OR p.bgallowfirstbooking)
    ORDER BY pr.rank, pr.professionname, p.pracid $$;

-- Whether the client has had an appointment (or class) with the clinic (ClientUtility.ValidateClient).
CREATE OR REPLACE FUNCTION dbo.checkappointmentsforclient(clientid integer)
RETURNS boolean LANGUAGE sql AS $$
    SELECT EXISTS (SELECT 1 FROM dbo.appoint a WHERE a.clientid = $1)
        OR EXISTS (SELECT 1 FROM dbo.groupappdetail g WHERE g.clientid = $1) $$;

-- Hours east of UTC of the practitioner's time zone (its PGroup's TimeZone when UseTimeZone) at the UTC time
-- atUTCDate (NULL: now); NULL when it has none or PostgreSQL does not know the zone's name.
CREATE OR REPLACE FUNCTION dbo.getpracutcoffset(pracid integer, atutcdate timestamp)
RETURNS numeric LANGUAGE plpgsql AS $$
DECLARE
    zone text;
    utc timestamp := coalesce($2, (now() AT TIME ZONE 'UTC'));
BEGIN
    SELECT g.timezone INTO zone FROM dbo.practice p JOIN dbo.pgroups g ON g.pgroupid = p.pgroupid WHERE p.pracid = $1 AND g.usetimezone;
    RETURN round((extract(epoch FROM (utc AT TIME ZONE 'UTC') AT TIME ZONE zone) - extract(epoch FROM utc)) / 3600.0, 2);
EXCEPTION WHEN invalid_parameter_value THEN
    RETURN NULL;
END $$;

-- ---------------------------------------------------------------------------------------------------------------
-- Guests and registrations.

-- Makes the clinic's client for a pending (guest or registering) client and stores its ID in the pending row's
-- GuestClientID; returns the ClientID (the one made before when the pending row has one). The client is pending
-- (CLIENT.PendingClient) and not yet verified (confirming the e-mail sets BGVerified); it may sign in (BGAccess)
-- when it chose a password, with the e-mail it gave (BGEmail).
CREATE OR REPLACE FUNCTION dbo.bgcreatetemporarypatient(pendingclientid integer, practitionerid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    pc dbo.bgpendingclient;
    id integer;
BEGIN
    SELECT * INTO pc FROM dbo.bgpendingclient g WHERE g.pendingclientid = $1;
    IF pc.pendingclientid IS NULL OR pc.guestclientid IS NOT NULL THEN
        RETURN pc.guestclientid;
    END IF;
    INSERT INTO dbo.client (title, name, middlename, surname, preferredname, dateofbirth, gender, address1, address2, address3,
        homephone, workphone, mobile, fax, preferredphone, email, notes, smsreminder, emailreminder, datecreated, filecreated,
        practitionerid, pendingclient, bgemail, bgpassword, bgaccess, bgverified)
    VALUES (pc.title, pc.name, pc.middlename, pc.surname, pc.preferredname, pc.dateofbirth, pc.gender, pc.address1, pc.address2, pc.address3,
        pc.homephone, pc.workphone, pc.mobile, pc.fax, pc.preferredphone, coalesce(nullif(pc.clientemail, ''), nullif(pc.email, '')), pc.notes,
        pc.smsreminder, pc.emailreminder, localtimestamp, localtimestamp, coalesce($2, 0), true, nullif(pc.email, ''), pc.password,
        pc.password <> '', false)
    RETURNING clientid INTO id;
    UPDATE dbo.bgpendingclient g SET guestclientid = id WHERE g.pendingclientid = $1;
    RETURN id;
END $$;
