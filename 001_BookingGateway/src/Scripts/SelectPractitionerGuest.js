// The guest appointment booking (BookNow/New, in #NewGuestAppointmentContainer): the first step (new or returning guest,
// location, profession, practitioner, appointment type) and the moves between the step pages. Next posts the visible
// page's step and shows the answer on the page after it: #Content2 the date and time, #Content4 the results of the
// appointment search, #Content3 the personal details, #Content5 the booking; Back shows the page before.

var AppGuestContext = null;
var AppGuestPage = 'Content1';
var AppGuestPages = [];

function AppGuest_Find(selector) {
    return $(selector, AppGuestContext);
}

function AppGuest_Page() {
    return AppGuest_Find('#' + AppGuestPage);
}

// Shows the page with the html, or with what it holds, and remembers the page left for Back.
function AppGuest_Show(id, html) {
    var current = AppGuest_Page();
    var page = AppGuest_Find('#' + id);
    if (html !== undefined)
        page.html(html);
    AppGuestPages.push(AppGuestPage);
    AppGuestPage = id;
    current.hide();
    page.show();
    AppGuest_Buttons();
}

function AppGuest_Buttons() {
    var page = AppGuest_Page();
    var id = page.attr('id');
    var step = { Content1: 1, Content2: 2, Content4: 2, Content3: 3, Content5: 4 }[id];
    AppGuest_Find('#StepText').html('Step <b>' + step + '</b> of <b>4</b>');
    AppGuest_Find('#Heading').text({ 1: 'Details', 2: 'Time', 3: 'Your Details', 4: 'Done' }[step]);
    var stopped = page.find('#CannotMakeApp, #GuestBookingSpecificError').length > 0;
    AppGuest_Find('#ButtonContainer').toggle(id != 'Content5' && !stopped);
    AppGuest_Find('#CannotMakeAppButtonContainer').toggle(stopped);
    AppGuest_Find('#PrevButtonContainer').toggle(AppGuestPages.length > 0);
    AppGuest_Find('#NextButton').removeAttr('disabled');
}

function AppGuest_Post(url, data, id) {
    AppGuest_Find('#NextButton').attr('disabled', 'disabled');
    $.ajax({
        type: 'POST',
        url: url,
        data: data,
        traditional: true,
        success: function (response) {
            AppGuest_Show(id, response);
        },
        error: function () {
            AppGuest_Find('#NextButton').removeAttr('disabled');
        }
    });
}

// Books the time chosen on the page: the held time goes to BookNow/SelectAppointment, which asks for the details.
function AppGuest_SelectAppointment(page) {
    var chosen = page.find('[name=Appointments]:checked');
    if (chosen.length == 0)
        return;
    var times = chosen.closest('.DefaultAppointmentTimes');
    times.find('[name=SelectedAppointment]').val(chosen.val());
    AppGuest_Post(AppointmentGuest_URL_BookNow_SelectAppointment, times.find(':input').not('[name=Appointments]').serialize(), 'Content3');
}

function AppGuest_Next() {
    var page = AppGuest_Page();
    var id = page.attr('id');
    if (id == 'Content1') {
        var form = page.find('form');
        if (!(parseInt(form.find('#AppTypeID').val()) > 0))
            return;
        $.get(AppointmentGuest_URL_BookNow_CanClientMakeBooking, function (canBook) {
            if (canBook == 'false') {
                $.post(AppointmentGuest_URL_BookNow_CannotMakeAppJSON, function (response) {
                    AppGuest_Show('Content2', response.Returning);
                });
            } else {
                AppGuest_Post(form.attr('action'), form.serialize(), 'Content2');
            }
        });
    } else if (id == 'Content2' && page.find('#SearchApptTab').css('display') != 'none') {
        var search = SelectDateTimeGuest_GetForm('search');
        AppGuest_Post(search.attr('action'), search.serialize(), 'Content4');
    } else if (id == 'Content2' || id == 'Content4') {
        AppGuest_SelectAppointment(page);
    } else if (id == 'Content3') {
        ValidatePersonalDetails(true, function (valid) {
            var details = page.find('form');
            if (valid)
                AppGuest_Post(details.attr('action'), details.serialize(), 'Content5');
        });
    }
}

// Back from a page of times lets their holds go (BookNow/StepBack).
function AppGuest_Back() {
    var page = AppGuest_Page();
    var apps = page.find('[name=Appointments]').map(function () { return $(this).val(); }).get();
    if ((page.attr('id') == 'Content2' || page.attr('id') == 'Content4') && apps.length > 0)
        $.ajax({ type: 'POST', url: AppointmentGuest_URL_BookNow_StepBack, data: { Apps: apps }, traditional: true });
    page.hide();
    AppGuestPage = AppGuestPages.pop();
    AppGuest_Page().show();
    AppGuest_Buttons();
}

// The lists below the first step are filled from the answers of FilterLocations, FilterPractitioners and
// FilterAppTypes as the guest chooses; each choice goes into the form's hidden field of the same name.
function SelectPractitionerGuest_FilterLocations() {
    var step = AppGuest_Find('#Content1');
    var isNew = step.find('[name=ExistingClient]:checked').val() != 'true';
    step.find('#PractitionerList, #AppTypesList').empty();
    step.find('#AppTypeID').val(0);
    $.post(AppointmentGuest_URL_BookNow_FilterLocations, { IsNewCust: isNew }, function (response) {
        if (response.Returning !== undefined) {
            AppGuest_Show('Content2', response.Returning);
            return;
        }
        step.find('#LocationList').html(response.Locs);
        step.find('#ProfessionList').html(response.Profs);
        step.find('.ProfsInLoc').hide();
        var locations = step.find('[name=rdbLocationGrp]');
        if (locations.length == 1)
            locations.prop('checked', true);
        locations.filter(':checked').change();
    });
}

function SelectPractitionerGuest_FilterPractitioners() {
    var step = AppGuest_Find('#Content1');
    step.find('#AppTypesList').empty();
    step.find('#AppTypeID').val(0);
    $.post(AppointmentGuest_URL_BookNow_FilterPractitioners, {
        LocationID: step.find('#LocationID').val(),
        ProfessionID: step.find('#ProfessionID').val(),
        IsNewCust: step.find('[name=ExistingClient]:checked').val() != 'true'
    }, function (response) {
        step.find('#PractitionerList').html(response);
    });
}

// The heading of a section of the first step shows the choice made in it (the next steps' summaries read them).
function SelectPractitionerGuest_Choice(section, radio) {
    var label = AppGuest_Find('label[for="' + radio.attr('id') + '"]');
    var text = label.find('.AppTypeDescription').text() || label.text();
    AppGuest_Find('#' + section + ' .AccordionHeadingText').text($.trim(text));
}

function SelectPractitionerGuest_init() {
    AppGuestContext = $('#NewGuestAppointmentContainer');
    var step = AppGuest_Find('#Content1');

    step.find('[name=ExistingClient]').change(SelectPractitionerGuest_FilterLocations);

    step.on('change', '[name=rdbLocationGrp]', function () {
        step.find('#LocationID').val($(this).val());
        SelectPractitionerGuest_Choice('AccordionLocation', $(this));
        step.find('.ProfsInLoc').hide();
        step.find('#Location' + $(this).val()).show();
        var professions = step.find('#Location' + $(this).val()).find('[name=rdbProfessionGrp]');
        professions.prop('checked', professions.length == 1);
        professions.filter(':checked').change();
    });

    step.on('change', '[name=rdbProfessionGrp]', function () {
        var professionID = $(this).val();
        step.find('#ProfessionID, #AppTypeProfessionID').val(professionID);
        SelectPractitionerGuest_Choice('AccordionHealthService', $(this));
        step.find('#ConditionHasNotChanged').val('False');
        $.post(AppointmentGuest_URL_BookNow_OngoingCare, { ProfessionID: professionID }, function (text) {
            if (text) {
                step.find('#OngoingCareText').text(text);
                step.find('#OngoingCare').show();
            }
        });
        SelectPractitionerGuest_FilterPractitioners();
    });

    step.find('#ConfirmMessageButton, #DoNotConfirm').click(function () {
        step.find('#ConditionHasNotChanged').val($(this).attr('id') == 'ConfirmMessageButton' ? 'True' : 'False');
        step.find('#OngoingCare').hide();
    });

    step.on('change', '[name=rdbPractitionerGrp]', function () {
        step.find('#PractitionerIDs').val($(this).val());
        SelectPractitionerGuest_Choice('AccordionPractitioner', $(this));
        $.post(AppointmentGuest_URL_BookNow_FilterAppTypes, {
            PracID: $(this).val(),
            ProfessionID: step.find('#ProfessionID').val(),
            LocationID: step.find('#LocationID').val(),
            Initial: step.find('[name=ExistingClient]:checked').val() != 'true'
        }, function (response) {
            step.find('#AppTypesList').html(response);
            // The first type starts chosen, as the list shows it.
            step.find('[name=rdbAppTypeGrp]:first').prop('checked', true).change();
        });
    });

    step.on('change', '[name=rdbAppTypeGrp]', function () {
        step.find('#AppTypeID').val($(this).val());
        SelectPractitionerGuest_Choice('AccordionAppointmentType', $(this));
    });

    AppGuest_Find('#NextButton').off('click').click(AppGuest_Next);
    AppGuest_Find('#PrevButton').off('click').click(AppGuest_Back);
    AppGuest_Find('#ReturnButton').off('click').click(function () { location.reload(); });

    SelectPractitionerGuest_FilterLocations();
    AppGuest_Buttons();
}
