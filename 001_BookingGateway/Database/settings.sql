-- Default settings rows that the booking site reads on every request: exactly one BGSystemData row,
-- one SystemData row (the FrontDesk program's own settings; the site reads EXEVersion, the address
-- lines and DefaultPracID) and the BookingGatewayVersion row for this site version. Load after
-- schema.sql into an empty database. No clinic data: the clinic's name, phone, site URL and SMTP
-- server stay NULL until the clinic (or a test) sets them.
SET search_path = dbo, public;

-- Values where the code has a fallback for NULL use that fallback (AppMonthsInAdvance ?? 3,
-- DefaultAppEndTime ?? 7, DefaultClassEndTime ?? 12, CancellationThreshold/RescheduleThreshold ?? 24
-- hours, SMTPServerPort ?? 25, DisplayClassName ?? "Class"). DisplayPracDesc, DisplayClientDesc and
-- DisplayClassName are title-cased by the code and must not be NULL. Lockout is off (NULL
-- LockoutHours/MaxAppsBeforeLockout). Both booking sections, guest bookings and first bookings are on.
-- The logo is a blank 1x1 PNG placeholder until the clinic stores its own.
INSERT INTO dbo.bgsystemdata (
    smtpserverport, smtpusessl, usephysicallocation, defaultappendtime, cancellationthreshold,
    cancellationreason, receivemessagesviaemail, receivemessagesviafd, displaybusinessdesc,
    displayclientdesc, displaypracdesc, pracfilterorder, appmonthsinadvance, smtpadvanced, bgversion,
    defaultclassendtime, displaynoofbookings, enableclassessection, enableappointmentssection,
    defaulttomyclasses, displayclassname, maxgroupappsperrequest, showappduration, passwordresetdays,
    emailactivationdays, allowfirstbooking, allowbookingsfornewregistrations, guestclassaccess,
    allowguestcancellations, allowguestnewbookings, allowguestreschedules, classaccess, enableembedding,
    timebeforeappointment, randomiseanyavailableprac, reschedulethreshold,
    disableautodetectmobilesiteforembedding, allowpatientnotes, smtpencryption, privacypolicy,
    requiredob, requireaddress, requiregender, appstarttimesoption, bookingorder, logo)
VALUES (
    25, false, true, 7, 24,
    false, false, true, 'the clinic',
    'client', 'practitioner', 0, 3, false, '7.0.0',
    12, false, true, true,
    false, 'Class', 10, false, 1,
    7, true, true, 0,
    true, true, true, 0, false,
    14, false, 24,
    false, false, 0, false,
    false, false, false, 0, 0,
    decode('iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAQAAAC1HAwCAAAAC0lEQVR42mNkYAAAAAYAAjCB0C8AAAAASUVORK5CYII=', 'base64'));

-- The FrontDesk program version must lie in the window that ClinicUtility.IsCorrectVersion accepts
-- for this site (FrontDeskMinVersion 19.0.2 .. FrontDeskMaxVersion 20.0.5). The other non-nullable
-- columns without a column default get empty text, a zero GUID and the SQL Server zero date.
INSERT INTO dbo.systemdata (
    exeversion, registrationname, abn, dbversion2, medicareversion, dbserial,
    smsreminderexcludestart, smsreminderexcludeend, smsremindertime, mailchimpapiversion)
VALUES (
    '20.0.0', '', '', '', '', '00000000-0000-0000-0000-000000000000',
    '1900-01-01 00:00:00', '1900-01-01 00:00:00', '1900-01-01 00:00:00', '');

-- The FrontDesk versions this site version (ClinicUtility.BookingGatewayVersion 7.0.0) works with.
INSERT INTO dbo.bookinggatewayversion (bgversion, fdminversion, fdmaxversion)
VALUES ('7.0.0', '19.0.2', '20.0.5');

-- The e-mail templates, read by EmailTemplateID (1 activation, 2 password reset, 3 appointment receipt,
-- 4 client contact request, 10 class booking receipt, 11 future classes list, 12 future appointments
-- list). Each builder replaces its own tokens in the subject and body; the body is sent as HTML.
INSERT INTO dbo.bgemailtemplate (emailtemplateid, name, subject, body) VALUES
(1, 'Account Activation', 'Activate your [ClinicName] account',
 '<p>Dear [PreferredName],</p><p>Please activate your [ClinicName] account with this link:<br/><a href="[ActivationLink]">[ActivationLink]</a></p><p>[ClinicName]</p>'),
(2, 'Password Reset', 'Reset your [CLINICNAME] password',
 '<p>Dear [CLIENTPREF],</p><p>Choose a new password with this link:<br/><a href="[PASSWORDRESETCODE]">[PASSWORDRESETCODE]</a></p><p>[CLINICNAME], [CLINICPHONE]</p>'),
(3, 'Appointment Receipt', 'Your appointment with %BusinessName%',
 '<p>Dear %ClientPreferredName%,</p><p>Your appointment with %AppointmentResource% is on %PtAppDate% at %PtAppTime% (%PtAppLength%).</p><p>%ClinicAddress%</p><p>%ClinicPhone%<br/>%ClinicEmail%</p><p>%BusinessName%</p>'),
(4, 'Client Contact Request', 'Contact request from [CLIENTNAME]',
 '<p>[CLIENTNAME] asks [CLINICNAME] to call on [CLIENTPHONE].</p><p>Times: [CONTACTTIMES]</p><p>[LOCATION]</p>'),
(10, 'Class Booking Receipt', 'Your [ClassName] with [OrganisationName]',
 '<p>Dear [PreferredName],</p><p>You are booked into these [ClassName]:</p><pre>[EBData]</pre><p>[LocationAddress]</p><p>[ContactPhone]<br/>[ContactEmail]</p><p>[OrganisationName]</p>'),
(11, 'Future Classes List', 'Your #ClassDescription# with #ClinicName#',
 '<p>Dear #ClientPreferredName#,</p><p>Your coming #ClassDescription#:</p><pre>#ClassesStringSimple#</pre><pre>#TagClinicContactInfo#</pre><p>#ClinicName#, #ClinicContactInfo#</p>'),
(12, 'Future Appointments List', 'Your appointments with CLINICNAME',
 '<p>Dear CLIENTPREFERREDNAME,</p><p>Your coming appointments:<br/>APPOINTMENTSLIST</p><p>ADDRESS</p><p>CLINICNAME, DISPLAYCLINICPHONE</p>');
