// The log-on page (Account/LogOn): the log-on form and, when the clinic takes guest bookings, the guest panels under
// their headers, one open at a time: an appointment (BookNow/NewPartial in #GuestAppointmentInline) or a class
// (BookClassNow/NewPartial in #GuestClassInline). The body's class tells the pages' scripts which panel is open.

function showLoginContainer() {
    $('#LogOnForm').show();
    $('#GuestLoginActivateButton').hide();
}

function LogOn_Open(appointment) {
    $('#GuestAppointmentInline').toggle(appointment);
    $('#GuestClassInline').toggle(!appointment);
    $('body').toggleClass('openedAppointment', appointment).toggleClass('openedClass', !appointment);
}

function LogOn_init() {
    if (!LogOn_Model_GuestBookings && !LogOn_Model_GuestClassBookings)
        return;
    if (!LogOn_Model_DisplayLoginContainerOnStart) {
        $('#LogOnForm').hide();
        $('#GuestLoginActivateButton').show().click(showLoginContainer);
    }
    LogOn_Open(LogOn_Model_GuestBookings && (LogOn_Model_DefaultAppAccordion || !LogOn_Model_GuestClassBookings));
    $('#GuestAppointmentHeader').click(function () { LogOn_Open(true); });
    $('#GuestClassHeader').click(function () { LogOn_Open(false); });
}
