-- The FrontDesk stored procedures for classes (group appointments) and for the client's list of bookings, as
-- PostgreSQL functions behind the SQL Server stand-in (see procedures.sql). A class is a GroupAppoint placed in a
-- practitioner's book by AppDetail rows (GroupAppID, PractitionerID); it is held at that practitioner's location,
-- its places are its GroupAppDetails rows (MaxClassSize 0 = no limit), and it lasts as long as an appointment of
-- its AppType with that practitioner (PracAppType.Interval slots of PracAppBookTime.AppointmentTimeSlots minutes,
-- else 60, as ClinicUtility.GetAppTypeDuration).
SET search_path = dbo, public;

CREATE OR REPLACE VIEW dbo.bgclass AS
SELECT g.groupappid, g.apptime, g.maxclasssize, g.classtypeid, t.classdescription,
    (SELECT count(*)::integer FROM dbo.groupappdetail gd WHERE gd.groupappid = g.groupappid) AS currentclasssize,
    p.pracid, p.name AS practitionername, l.physicallocationid, l.displayname AS location, l.address1, l.address2,
    l.address3, l.contactphone, l.contactemail,
    coalesce((SELECT coalesce(pat.interval, 1) * b.appointmenttimeslots FROM dbo.pracappbooktime b
        LEFT JOIN dbo.pracapptype pat ON pat.pracid = b.pracid AND pat.apptypeid = g.apptypeid
        WHERE b.pracid = p.pracid AND b.appointmenttimeslots > 0 LIMIT 1), 60) AS duration
FROM dbo.groupappoint g
JOIN dbo.classtype t ON t.classtypeid = g.classtypeid
LEFT JOIN dbo.practice p ON p.pracid = (SELECT d.practitionerid FROM dbo.appdetail d WHERE d.groupappid = g.groupappid
    ORDER BY d.apptime, d.appdetailid LIMIT 1)
LEFT JOIN dbo.tblphysicallocation l ON l.physicallocationid = p.physicallocationid;

-- The class types a client may book (NULL or a pending client: a guest), not archived. Guests: every type with
-- BGSystemData.GuestClassAccess 0, none with 1, those with AllowGuestBooking otherwise. Clients: CLIENT.ClassAccess
-- 0 follows BGSystemData.ClassAccess (0 every type, 2 those AvailableForPBG), 2 the client's ClassTypeClients, 1 none
-- (as ClientUtility.GetLinkedAccounts grants class access).
CREATE OR REPLACE FUNCTION dbo.bgbookableclasstypes(clientid integer)
RETURNS SETOF dbo.classtype LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.classtype t, dbo.bgsystemdata s LEFT JOIN dbo.client c ON c.clientid = $1
    WHERE NOT t.archive AND CASE WHEN $1 IS NULL OR c.pendingclient
        THEN s.guestclassaccess = 0 OR (s.guestclassaccess <> 1 AND t.allowguestbooking)
        ELSE (c.classaccess = 0 AND (s.classaccess = 0 OR (s.classaccess = 2 AND t.availableforpbg)))
            OR (c.classaccess = 2 AND EXISTS (SELECT 1 FROM dbo.classtypeclient ctc
                WHERE ctc.clientid = c.clientid AND ctc.classtypeid = t.classtypeid)) END
$$;

-- No fee is kept for class types in this database: MinFee/MaxFee stay NULL (no fee shown).
CREATE OR REPLACE FUNCTION dbo.getclasstypesforclient(clientid integer)
RETURNS TABLE ("ClassTypeID" integer, "ClassDescription" citext, "DefaultMaxMembers" integer, "Archive" boolean,
    "AllowGuestBooking" boolean, "BGLongDescription" citext, "AvailableForPBG" boolean, "MinFee" numeric, "MaxFee" numeric)
LANGUAGE sql STABLE AS $$
    SELECT classtypeid, classdescription, defaultmaxmembers, archive, allowguestbooking, bglongdescription,
        availableforpbg, NULL::numeric, NULL::numeric
    FROM dbo.bgbookableclasstypes($1) ORDER BY rank, classdescription
$$;

-- Raw `exec BGSGetClassesForClient @ClientID, @PhysicalLocationID`: the bookable types with classes to come at
-- the location (NULL: at any location).
CREATE OR REPLACE FUNCTION dbo.bgsgetclassesforclient(clientid integer, physicallocationid integer)
RETURNS TABLE ("ClassTypeID" integer, "ClassDescription" citext, "DefaultMaxMembers" integer, "Archive" boolean,
    "AllowGuestBooking" boolean, "BGLongDescription" citext, "AvailableForPBG" boolean, "MinFee" numeric, "MaxFee" numeric)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.getclasstypesforclient($1) t WHERE EXISTS (SELECT 1 FROM dbo.bgclass v
        WHERE v.classtypeid = t."ClassTypeID" AND v.apptime > localtimestamp AND v.physicallocationid = coalesce($2, v.physicallocationid))
$$;

-- The model's store function of the same import; the site runs BGSGetClassesForClient instead. No result set.
CREATE OR REPLACE FUNCTION dbo.getclasstypesforclientandlocation(clientid integer, physicallocationid integer)
RETURNS void LANGUAGE sql AS $$ $$;

-- Locations with classes to come of a type the client (NULL: a guest) may book.
CREATE OR REPLACE FUNCTION dbo.bggetlocationsforclasses(clientid integer)
RETURNS TABLE ("PhysicalLocationID" integer, "DisplayName" citext) LANGUAGE sql STABLE AS $$
    SELECT l.physicallocationid, l.displayname FROM dbo.tblphysicallocation l
    WHERE EXISTS (SELECT 1 FROM dbo.bgclass v JOIN dbo.bgbookableclasstypes($1) t ON t.classtypeid = v.classtypeid
        WHERE v.physicallocationid = l.physicallocationid AND v.apptime > localtimestamp)
    ORDER BY l.rank, l.displayname
$$;

CREATE OR REPLACE FUNCTION dbo.bggetlocationsforclassesguest()
RETURNS TABLE ("PhysicalLocationID" integer, "DisplayName" citext) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.bggetlocationsforclasses(NULL)
$$;

-- The classes to come that the saved request (ClinicUtility.GetAvailableClasses) asks for: in its date range
-- (EndDate's day included), on its weekdays (Day 1 = Sunday) starting within a time window of that day, at its
-- locations, of its class types that its client (NULL: a guest) may book; full classes too (the page shows them
-- full), with GroupMember when the client has a place.
CREATE OR REPLACE FUNCTION dbo.bggetgroupappointments(bgapprequestid integer)
RETURNS TABLE ("GroupAppID" integer, "AppTime" timestamp, "MaxClassSize" integer, "CurrentClassSize" integer,
    "Location" citext, "PractitionerName" citext, "Duration" integer, "GroupMember" boolean, "PracID" integer,
    "ClassDescription" citext)
LANGUAGE sql STABLE AS $$
    SELECT v.groupappid, v.apptime, v.maxclasssize, v.currentclasssize, v.location, v.practitionername, v.duration,
        EXISTS (SELECT 1 FROM dbo.groupappdetail gd WHERE gd.groupappid = v.groupappid AND gd.clientid = r.clientid),
        v.pracid, v.classdescription
    FROM dbo.bgapprequest r
    JOIN dbo.bgclass v ON v.apptime > localtimestamp AND v.apptime >= coalesce(r.startdate::date, v.apptime)
        AND v.apptime < coalesce(r.enddate::date + 1, v.apptime + interval '1 day')
    WHERE r.bgapprequestid = $1
        AND v.classtypeid IN (SELECT rc.classtypeid FROM dbo.bgapprequestclass rc WHERE rc.bgapprequestid = r.bgapprequestid)
        AND v.classtypeid IN (SELECT t.classtypeid FROM dbo.bgbookableclasstypes(r.clientid) t)
        AND v.physicallocationid IN (SELECT rl.physicallocationid FROM dbo.bgapprequestlocation rl WHERE rl.bgapprequestid = r.bgapprequestid)
        AND EXISTS (SELECT 1 FROM dbo.bgapprequestday d WHERE d.bgapprequestid = r.bgapprequestid
            AND d.day = extract(dow FROM v.apptime) + 1
            AND (v.apptime::time >= d.starttime::time AND v.apptime::time < d.endtime::time
                OR v.apptime::time >= d.starttime2::time AND v.apptime::time < d.endtime2::time))
    ORDER BY v.apptime, v.groupappid
$$;

-- Books the request's client into each class of its BGAppRequestGroupApps (ClinicUtility.BookSelectedClasses):
-- a place is taken when the class is still to come, not full and the client has none yet. One row per requested
-- class; Success tells whether this call booked it.
CREATE OR REPLACE FUNCTION dbo.bgaddtogroup(bgapprequestid integer)
RETURNS TABLE ("GroupAppID" integer, "AppTime" timestamp, "MaxClassSize" integer, "CurrentClassSize" integer,
    "Location" citext, "PractitionerName" citext, "Duration" integer, "GroupMember" boolean, "Success" boolean,
    "PracID" integer, "ClientID" integer, "ClassDescription" citext)
LANGUAGE plpgsql AS $$
DECLARE
    r dbo.bgapprequest;
    ga integer;
    booked boolean;
BEGIN
    SELECT * INTO r FROM dbo.bgapprequest WHERE bgapprequest.bgapprequestid = $1;
    FOR ga IN SELECT rg.groupappid FROM dbo.bgapprequestgroupapp rg WHERE rg.bgapprequestid = $1 ORDER BY rg.bgapprequestgroupappid LOOP
        PERFORM 1 FROM dbo.groupappoint g WHERE g.groupappid = ga FOR UPDATE;
        booked := false;
        IF r.clientid IS NOT NULL AND EXISTS (SELECT 1 FROM dbo.bgclass v WHERE v.groupappid = ga AND v.apptime > localtimestamp
                AND (v.maxclasssize = 0 OR v.currentclasssize < v.maxclasssize))
            AND NOT EXISTS (SELECT 1 FROM dbo.groupappdetail gd WHERE gd.groupappid = ga AND gd.clientid = r.clientid) THEN
            INSERT INTO dbo.groupappdetail (groupappid, clientid, appointmentmade, appointmentmadeby, reminder, smsreminder, emailreminder)
            SELECT ga, c.clientid, localtimestamp, 'Booking Gateway', c.smsreminder OR c.emailreminder, c.smsreminder, c.emailreminder
            FROM dbo.client c WHERE c.clientid = r.clientid;
            booked := FOUND;
        END IF;
        RETURN QUERY SELECT v.groupappid, v.apptime, v.maxclasssize, v.currentclasssize, v.location, v.practitionername,
            v.duration, EXISTS (SELECT 1 FROM dbo.groupappdetail gd WHERE gd.groupappid = ga AND gd.clientid = r.clientid),
            booked, coalesce(v.pracid, 0), coalesce(r.clientid, 0), v.classdescription
        FROM dbo.bgclass v WHERE v.groupappid = ga;
    END LOOP;
END $$;

-- Gives up the client's place in the class. No result set.
CREATE OR REPLACE FUNCTION dbo.bgdeletegroupappdetail(clientid integer, groupappid integer)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.groupappdetail gd WHERE gd.clientid = $1 AND gd.groupappid = $2
$$;

-- The client's places in classes to come, with the class's location details and the client's note.
CREATE OR REPLACE FUNCTION dbo.bggetclassesfordisplay(clientid integer)
RETURNS TABLE ("ClassTime" timestamp, "ClassDescription" citext, "PractitionerName" citext, "GroupAppID" integer,
    "Location" citext, "Duration" integer, "ClientID" integer, "Notes" citext, "Address1" citext, "Address2" citext,
    "Address3" citext, "LocationPhone" citext, "LocationEmail" citext)
LANGUAGE sql STABLE AS $$
    SELECT v.apptime, v.classdescription, v.practitionername, v.groupappid, v.location, v.duration, gd.clientid,
        gd.pbgnotes, v.address1, v.address2, v.address3, v.contactphone, v.contactemail
    FROM dbo.groupappdetail gd JOIN dbo.bgclass v ON v.groupappid = gd.groupappid
    WHERE gd.clientid = $1 AND v.apptime > localtimestamp
    ORDER BY v.apptime, v.groupappid
$$;

-- The client's appointments to come (not the holds of a search), timed by their first slot. CanReschedule 1 while
-- the appointment is more than BGSystemData.RescheduleThreshold hours (NULL: 24) away and, for a guest (a pending
-- client), AllowGuestReschedules is on; else 0.
CREATE OR REPLACE FUNCTION dbo.getfutureappointmentsforclient(clientid integer)
RETURNS TABLE ("AppTypeID" integer, "AppointmentID" integer, "AppTime" timestamp, "PractitionerID" integer,
    "PractitionerName" citext, "LocationName" citext, "ClientID" integer, "ClientName" text, "Notes" citext,
    "CanReschedule" integer)
LANGUAGE sql STABLE AS $$
    SELECT a.apptypeid, a.appointmentid, d.apptime, d.practitionerid, p.name, l.displayname, a.clientid,
        concat_ws(' ', c.name, c.surname),
        a.pbgnotes,
        CASE WHEN d.apptime > localtimestamp + make_interval(hours => coalesce(s.reschedulethreshold, 24))
            AND (NOT c.pendingclient OR s.allowguestreschedules) THEN 1 ELSE 0 END
    FROM dbo.appoint a
    JOIN dbo.client c ON c.clientid = a.clientid
    JOIN LATERAL (SELECT ad.apptime, ad.practitionerid FROM dbo.appdetail ad WHERE ad.appointmentid = a.appointmentid
        ORDER BY ad.apptime, ad.appdetailid LIMIT 1) d ON true
    LEFT JOIN dbo.practice p ON p.pracid = d.practitionerid
    LEFT JOIN dbo.tblphysicallocation l ON l.physicallocationid = p.physicallocationid
    CROSS JOIN dbo.bgsystemdata s
    WHERE a.clientid = $1 AND d.apptime > localtimestamp
        AND NOT EXISTS (SELECT 1 FROM dbo.bgcurrentreservedapp h WHERE h.reservedappid = a.appointmentid)
    ORDER BY d.apptime, a.appointmentid
$$;
