// The My Appointments and Classes page (bundle ~/Scripts/MyAppointmentsAndClasses): each booking opens to its
// notes, reschedule, cancel and calendar buttons, and the page's print and e-mail buttons. The page writes the
// MyAppointmentsAndClasses_Model_* values and MyAppointmentsAndClasses_URL_* addresses it uses.

function MyAppointmentsAndClasses_init() {
    // A booking's row opens and closes its buttons.
    $('.AppTableCollapsable').hide();
    $('.AppTableContent').click(function () {
        $(this).closest('.AppTable').find('.AppTableCollapsable').toggle();
    });

    setAppTableNotesKeyUp($('.AppTableNotes'));
    setAppTableNotesSave($('.AppTableNotesAccept'), MyAppointmentsAndClasses_URL_Appointment_UpdateAppointmentNote);
    setClassTableNotesSave($('.AppTableNotesAcceptClass'), MyAppointmentsAndClasses_URL_Class_UpdateClassNote);
    registerCalendarButtons(MyAppointmentsAndClasses_Model_IsMobile);

    $('.AppTableReschedule').click(function () {
        location.href = MyAppointmentsAndClasses_URL_Appointment_Reschedule + '/' + $(this).attr('data-appid');
    });
    MyAppointmentsAndClasses_cancel('.AppTableCancel', '#AppCancelModal', 'data-appid', MyAppointmentsAndClasses_URL_Appointment_CancelAppointment,
        '#AppointmentCancelConfirmModal', '#AppointmentCancelFailModal');
    MyAppointmentsAndClasses_cancel('.AppTableCancelClass', '#ClassCancelModal', 'data-groupappid', MyAppointmentsAndClasses_URL_Class_CancelAppointment,
        '#ClassCancelConfirmModal', '#ClassCancelFailModal');

    $('.CalendarDownloadAll').click(function () {
        var data = { AppIDs: $(this).attr('appids'), GroupAppIDs: $(this).attr('groupappids'), TimeZoneOffset: new Date().getTimezoneOffset() };
        window.open(BookNowOpenCalendarAllURL + '?' + $.param(data), MyAppointmentsAndClasses_Model_IsMobile ? '_self' : '_blank');
    });

    // Print: every client's bookings, or with linked clients the one chosen (0: all of them).
    $('#PrintAppointmentClasses').click(function () {
        if (MyAppointmentsAndClasses_Model_MultipleAccounts) {
            showModal('#PrintClientDialog');
        } else {
            window.open(MyAppointmentsAndClasses_URL_MyAppointmentsAndClasses_Print, '_blank');
        }
    });
    $('#PrintClientDialog-Confirm').click(function () {
        var clientId = $('input[name="ChangeClient"]:checked').attr('data-clientid');
        hideModal('#PrintClientDialog');
        window.open(MyAppointmentsAndClasses_URL_MyAppointmentsAndClasses_Print + (clientId != '0' ? '/' + clientId : ''), '_blank');
    });

    // E-mail: with linked clients the client is chosen first, then the address and what to send.
    $('#EmailSuccess, #EmailFailure').addClass('Dialog').appendTo('body');
    $('#EmailAppointmentClasses').click(function () {
        $('#SendEmail').show();
        $('#Sending').hide();
        if (MyAppointmentsAndClasses_Model_MultipleAccounts) {
            $('#SelectClientsContainer').show();
            $('#SendEmailContainer').hide();
        }
        showModal('#SendEmailDialog');
    });
    $('#NextStepEmailClient').click(function () {
        var client = $('input[name="EmailClient"]:checked');
        $('#EmailRecipient').val(client.attr('data-email'));
        $('#EmailClientName').text(client.attr('data-clientid') != '0' ? client.attr('data-clientname') + "'s" : 'your');
        $('#SelectClientsContainer').hide();
        $('#SendEmailContainer').show();
    });
    $('#SendEmailButton').click(function () {
        var client = $('input[name="EmailClient"]:checked');
        var data = {
            EmailAddress: $('#EmailRecipient').val(),
            ClientID: client.length ? client.attr('data-clientid') : 0,
            sendClass: $('#EnableClassEmail').is(':checked'),
            sendApp: $('#EnableAppointmentEmail').is(':checked')
        };
        $('#SendEmail').hide();
        $('#Sending').show();
        $.post(MyAppointmentsAndClasses_URL_MyAppointmentsAndClasses_EmailAppointments, data, function (sent) {
            hideModal('#SendEmailDialog');
            showModal(sent == 1 ? '#EmailSuccess' : '#EmailFailure');
        }).fail(function () {
            hideModal('#SendEmailDialog');
            showModal('#EmailFailure');
        });
    });
}

// A cancel button asks in its dialog (with the booking's date, time and client), then posts the cancellation with
// the reason given and shows whether it was done.
function MyAppointmentsAndClasses_cancel(buttons, dialog, idAttribute, url, doneDialog, failDialog) {
    var booking = {};
    $(buttons).click(function () {
        var row = $(this).closest('.AppTable');
        booking = { AppointmentID: $(this).attr(idAttribute), ClientID: $(this).attr('data-clientid') };
        $(dialog + ' .CancelModalDate').text(row.find('.AppTableDateDay').text() + ' ' + row.find('.AppTableDateDate').text());
        $(dialog + ' .CancelModalTime').text(row.find('.AppTableTimeTime').text());
        $(dialog + ' .CancelModalClassDesc').text(row.find('.AppTableClassDescription').attr('title') || '');
        $(dialog + ' .CancelModalClientFor').text($(this).closest('.LinkedAccountHolder').find('.LinkedAccountNameHeader').text());
        $(dialog + ' .CancelReason').val('');
        showModal(dialog);
    });
    $(dialog + ' .CancelBookingButton').click(function () {
        booking.Reason = $(dialog + ' .CancelReason').val() || '';
        $.post(url, booking, function (result) {
            hideModal(dialog);
            showModal(result.success ? doneDialog : failDialog);
        }).fail(function () {
            hideModal(dialog);
            showModal(failDialog);
        });
    });
}
