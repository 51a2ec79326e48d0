// The first booking step (Appointment/SelectPractitioner): the client, location, profession, practitioner and
// appointment type chosen here fill the form's hidden fields, which Next posts to SelectPractitioner.
// The step's inline script names this URL once before setting it, so it is declared here.
var SelectPractitioner_URL_Appointment_GetDefaultsForClient;

function SelectPractitioner_Field(name) {
    return $('#AccordionHolder').closest('form').find('[name="' + name + '"]');
}

// The practitioners at the chosen location for the chosen profession (their list sets the appointment types' URL),
// then their appointment types.
function SelectPractitioner_FilterPractitioners(pracId) {
    var loc = SelectPractitioner_Field('LocationID').val(), prof = SelectPractitioner_Field('AppTypeProfessionID').val();
    $.post(SelectPractitioner_URL_Appointment_FilterPractitioners, { LocationID: loc, ProfessionID: prof, ClientID: SelectPractitioner_Field('ClientID').val() }, function (html) {
        $('#PractitionerList').html(html);
        var radio = $('#PractitionerList [name="rdbPractitionerGrp"][value="' + pracId + '"]');
        (radio.length ? radio : $('#PractitionerList [name="rdbPractitionerGrp"]:first')).prop('checked', true).change();
    });
}

function SelectPractitioner_FilterAppTypes() {
    var prac = $('#PractitionerList [name="rdbPractitionerGrp"]:checked').val() || 0;
    $.post(SelectPractitioner_URL_Appointment_FilterAppTypes, {
        ClientID: SelectPractitioner_Field('ClientID').val(), PracID: prac,
        ProfessionID: SelectPractitioner_Field('AppTypeProfessionID').val(), LocationID: SelectPractitioner_Field('LocationID').val()
    }, function (html) {
        $('#AppTypesList').html(html);
        var radio = $('#AppTypesList [name="rdbAppTypeGrp"][value="' + SelectPractitioner_Field('AppTypeID').val() + '"]');
        (radio.length ? radio : $('#AppTypesList [name="rdbAppTypeGrp"]:first')).prop('checked', true).change();
    });
}

// A profession that asks whether the condition has changed: the client confirms it has not.
function SelectPractitioner_OngoingCare() {
    SelectPractitioner_Field('ConditionHasNotChanged').val('False');
    $.post(SelectPractitioner_URL_Appointment_OngoingCare, { ProfessionID: SelectPractitioner_Field('AppTypeProfessionID').val() }, function (text) {
        if (text) {
            $('#OngoingCareText').text(text);
            $('#OngoingCare').show();
        }
    });
}

// The heading of a section of the step shows the choice made in it (the next steps' summaries read them).
function SelectPractitioner_Choice(section, radio) {
    var label = $('label[for="' + radio.attr('id') + '"]');
    $('#' + section + ' .AccordionHeadingText').text($.trim(label.find('.AppTypeDescription').text() || label.text()));
}

function SelectPractitioner_Choose(loc, prof, pracId) {
    SelectPractitioner_Field('LocationID').val(loc);
    SelectPractitioner_Field('ProfessionID').val(prof);
    SelectPractitioner_Field('AppTypeProfessionID').val(prof);
    $('[name="rdbLocationGrp"][value="' + loc + '"]').prop('checked', true);
    $('#Location' + loc + ' [name="rdbProfessionGrp"][value="' + prof + '"]').prop('checked', true);
    SelectPractitioner_Choice('AccordionLocation', $('[name="rdbLocationGrp"]:checked'));
    SelectPractitioner_Choice('AccordionHealthService', $('[name="rdbProfessionGrp"]:checked'));
    if ($('#Location' + loc).length) {
        $('.ProfsInLoc').hide();
        $('#Location' + loc).show();
    }
    if ($('#Profession' + prof).length) {
        $('.LocsInProf').hide();
        $('#Profession' + prof).show();
    }
    SelectPractitioner_FilterPractitioners(pracId);
    SelectPractitioner_OngoingCare();
}

function SelectPractitioner_init() {
    $(document).off('.SelectPractitioner');
    $(document).on('change.SelectPractitioner', '[name="rdbLocationGrp"]', function () {
        SelectPractitioner_Choose(this.value, SelectPractitioner_Field('AppTypeProfessionID').val(), 0);
    });
    $(document).on('change.SelectPractitioner', '[name="rdbProfessionGrp"]', function () {
        SelectPractitioner_Choose(SelectPractitioner_Field('LocationID').val(), this.value, 0);
    });
    $(document).on('change.SelectPractitioner', '[name="rdbPractitionerGrp"]', function () {
        SelectPractitioner_Field('PractitionerIDs').val(this.value);
        SelectPractitioner_Choice('AccordionPractitioner', $(this));
        SelectPractitioner_FilterAppTypes();
    });
    $(document).on('change.SelectPractitioner', '[name="rdbAppTypeGrp"]', function () {
        SelectPractitioner_Field('AppTypeID').val(this.value);
        SelectPractitioner_Choice('AccordionAppointmentType', $(this));
    });
    // Another linked client: that client's usual location, profession and practitioners.
    $(document).on('change.SelectPractitioner', '[name="rdbClientsGrp"]', function () {
        var clientId = this.value;
        $.get(SelectPractitioner_URL_Appointment_GetDefaultsForClient, { ClientID: clientId }, function (defaults) {
            var parts = defaults.split('|');
            SelectPractitioner_Field('ClientID').val(clientId);
            SelectPractitioner_Choose(parts[0], parts[1], parts[2]);
        });
    });
    $('#ConfirmMessageButton').click(function () {
        SelectPractitioner_Field('ConditionHasNotChanged').val('True');
        $('#OngoingCare').hide();
    });
    $('#DoNotConfirm').click(function () {
        $('#OngoingCare').hide();
    });
    SelectPractitioner_Choose(defaultlocid, SelectPractitioner_Field('AppTypeProfessionID').val() || defaultprofid, defaultid);
}
