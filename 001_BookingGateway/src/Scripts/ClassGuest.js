// The guest class booking (BookClassNow/New, in #NewGuestClassContainer): the moves between the step pages. The first
// page holds the search (~/Scripts/SelectClassTypeGuest) and, once Next has posted the days and times
// (BookClassNow/DateTimeOptions), the classes found; Next then posts the classes ticked (AvailableClasses: #Content2
// asks to confirm them), the confirmation (ConfirmBookings: #Content3 asks for the personal details) and the details
// (PersonalDetails: #Content4 shows the booking). Back shows the page before.

var ClassGuestContext = null;
var ClassGuestPage = 'Content1';
var ClassGuestPages = [];

function ClassGuest_Find(selector) {
    return $(selector, ClassGuestContext);
}

function ClassGuest_Page() {
    return ClassGuest_Find('#' + ClassGuestPage);
}

function ClassGuest_Buttons() {
    var step = parseInt(ClassGuestPage.replace('Content', ''));
    ClassGuest_Find('#StepCounter').text(step);
    ClassGuest_Find('#StepDescription').text(['Search', 'Confirm', 'Your Details', 'Done'][step - 1]);
    ClassGuest_Find('#ButtonContainer').toggle(step < 4).removeClass('hiddenHome');
    ClassGuest_Find('#PrevButtonContainer').toggle(ClassGuestPages.length > 0);
    ClassGuest_Find('#NextButton').removeAttr('disabled');
}

// Posts the step and shows the answer in the holder: the page after the visible one, or a holder on it.
function ClassGuest_Post(url, data, holder) {
    ClassGuest_Find('#NextButton').attr('disabled', 'disabled');
    $.ajax({
        type: 'POST',
        url: url,
        data: data,
        success: function (response) {
            if (holder.hasClass('ContentPage')) {
                ClassGuest_Page().hide();
                ClassGuestPages.push(ClassGuestPage);
                ClassGuestPage = holder.attr('id');
                holder.html(response).show();
            } else {
                holder.html(response).show();
            }
            ClassGuest_Buttons();
        },
        error: function () {
            ClassGuest_Find('#NextButton').removeAttr('disabled');
        }
    });
}

function ClassGuest_Next() {
    var page = ClassGuest_Page();
    var id = page.attr('id');
    if (id == 'Content1') {
        var classes = page.find('#ClassResultsHolder form');
        if (classes.length > 0 && classes.find('#SelectedClasses').val())
            ClassGuest_Post(classes.attr('action'), classes.serialize(), ClassGuest_Find('#Content2'));
        else if (page.find('#ClassDateTimeContainer form').length > 0)
            ClassGuest_Post(ClassBookingGuest_URL_BookClassNow_DateTimeOptions, page.find('#ClassDateTimeContainer form').serialize(), page.find('#ClassResultsHolder'));
    } else if (id == 'Content2') {
        ClassGuest_Post(page.find('form').attr('action'), page.find('form').serialize(), ClassGuest_Find('#Content3'));
    } else if (id == 'Content3') {
        ValidatePersonalDetails(true, function (valid) {
            if (valid)
                ClassGuest_Post(ClassBookingGuest_URL_BookClassNow_PersonalDetails, page.find('form').serialize(), ClassGuest_Find('#Content4'));
        });
    }
}

function ClassGuest_Back() {
    ClassGuest_Page().hide();
    ClassGuestPage = ClassGuestPages.pop();
    ClassGuest_Page().show();
    ClassGuest_Buttons();
}

function ClassBookingGuest_init() {
    ClassGuestContext = $('#NewGuestClassContainer');
    ClassGuest_Find('#NextButton').off('click').click(ClassGuest_Next);
    ClassGuest_Find('#PrevButton').off('click').click(ClassGuest_Back);
    ClassGuest_Buttons();
}
