// The client's appointment booking page (Appointment/Booking with BookingLogic): each step's answer goes into the
// next ContentN box; Next posts the visible step, Back releases the times the step held and shows the step before.
var Appointment_Step = 1;

function Appointment_Content(step) {
    return $('#Content' + step);
}

function Appointment_Show(step) {
    Appointment_Step = step;
    $('.ContentPage').hide();
    Appointment_Content(step).show();
    $('#StepText b:first').text(Math.min(step, 3));
    $('#PrevButtonContainer').toggle(step > 1);
    $('#ButtonContainer').show();
    $('#CannotMakeAppButtonContainer').hide();
}

// Posts the fields to the URL and shows the answer as the next step.
function Appointment_Post(url, data) {
    var next = Appointment_Step + 1;
    $('#NextButton').attr('disabled', 'disabled');
    $.post(url, data, function (html, status, xhr) {
        UserAuthenticated(xhr);
        Appointment_Show(next);
        Appointment_Content(next).html(html);
        $('#ButtonContainer').toggle(url != Appointment_URL_Appointment_SelectAppointment);
    }).always(function () {
        $('#NextButton').removeAttr('disabled');
    });
}

function Appointment_Next() {
    var content = Appointment_Content(Appointment_Step), searchTab = content.find('#SearchApptTab');
    if (Appointment_Step == 1) {
        var form = content.find('form:first');
        $.get(Appointment_URL_Appointment_CanClientMakeBooking, function (canBook) {
            if (canBook == 'true') {
                Appointment_Post(form.attr('action'), form.serialize());
            } else {
                $.post(SelectPractitioner_URL_Appointment_CannotMakeAppJSON, function (data) {
                    Appointment_Show(2);
                    Appointment_Content(2).html(data.html);
                });
            }
        });
    } else if (searchTab.length > 0 && searchTab.css('display') != 'none') {
        Appointment_Post(Appointment_URL_Appointment_SelectDateTimeExpanded, content.find('.SelectDateTimeExpandedSearchForm').serialize());
    } else {
        // The list of times may sit inside the step's own form, so its fields are taken one by one.
        var chosen = content.find('[name="Appointments"]:checked').val();
        if (chosen) {
            Appointment_Post(Appointment_URL_Appointment_SelectAppointment, {
                SelectedAppointment: chosen, RescheduleAppointmentID: $('#AppointmentID').val(),
                AppTypeID: content.find('[name="AppTypeID"]').val(), ProfessionID: content.find('[name="ProfessionID"]').val() || 0
            });
        }
    }
}

function Appointment_Back() {
    var content = Appointment_Content(Appointment_Step);
    var held = content.find('[name="Appointments"]').map(function () { return this.value; }).get();
    if (held.length > 0) {
        $.post(Appointment_URL_Appointment_StepBack, $.param({ Apps: held }, true));
    }
    content.empty();
    Appointment_Show(Math.max(Appointment_Step - 1, 1));
}

function Appointment_init() {
    $('#NextButton').click(Appointment_Next);
    $('#PrevButton, #ReturnButton').click(Appointment_Back);
    $(document).on('click', '.AppointmentBackLink', function () {
        Appointment_Back();
        return false;
    });
}
