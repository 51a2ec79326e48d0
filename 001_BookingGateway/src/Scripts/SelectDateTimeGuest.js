// The date and time step of the guest appointment booking (#Content2 of BookNow/New): the first tab holds the next
// available times (BookNow/SelectDateTime, "More Times" through GetMoreTimes), the second the appointment search, which
// Next sends to SelectDateTimeExpandedSearch (its results page fetches the times itself).

var PreChosenInterval = null;

function SelectDateTimeGuest_GetForm(which) {
    var forms = AppGuest_Find('#Content2').find('form');
    return which == 'search' ? forms.filter('.SelectDateTimeExpandedSearchForm') : forms.not('.SelectDateTimeExpandedSearchForm');
}

function SelectDateTimeGuest_Date(date) {
    return date.getFullYear() + '-' + ('0' + (date.getMonth() + 1)).slice(-2) + '-' + ('0' + date.getDate()).slice(-2);
}

// The minutes of the day to search: the parts of the day ticked (morning, afternoon, evening), or all of it.
function SelectDateTimeGuest_Window(form) {
    var min = parseInt(form.find('#MinTime').val()), max = parseInt(form.find('#MaxTime').val());
    var parts = { morning: [min, 720], afternoon: [720, 1020], night: [1020, max] };
    var from = max, to = min;
    form.find('[name=DefaultAppSearchRange]:checked').each(function () {
        from = Math.min(from, parts[this.value][0]);
        to = Math.max(to, parts[this.value][1]);
    });
    return from < to ? { TimeFrom: from, TimeTo: to } : { TimeFrom: min, TimeTo: max };
}

// Shows the times the search holds for the guest: from the day chosen (or today), or the ones after them.
function SelectDateTimeGuest_Times(more) {
    var form = SelectDateTimeGuest_GetForm('default');
    var window = SelectDateTimeGuest_Window(form);
    form.find('#StartTime').val(window.TimeFrom);
    form.find('#EndTime').val(window.TimeTo);
    var day = form.find('#SpecificDate').val();
    var data = form.serialize();
    if (more)
        data += '&' + $.param({
            MoreTimesDate: /^\d{4}-\d{2}-\d{2}$/.test(day) ? day : SelectDateTimeGuest_Date(new Date()),
            MoreTimesTime: JSON.stringify([window]),
            MoreTimesModifier: ''
        });
    $.post(more ? SelectDateTimeGuest_URL_BookNow_GetMoreTimes : SelectDateTimeGuest_URL_BookNow_SelectDateTime, data, function (response) {
        form.find('.DefaultAppointmentTimes').html(response);
    });
}

function SelectDateTimeGuest_Tab(search) {
    var page = AppGuest_Find('#Content2');
    page.find('#SearchApptTab').toggle(search);
    page.find('#DefaultApptTab').toggle(!search);
}

function SelectDateTimeGuest_init() {
    var page = AppGuest_Find('#Content2');
    var search = SelectDateTimeGuest_GetForm('search');

    // The search dates are typed (yyyy-mm-dd); they start at today and the end of the default range.
    var end = new Date();
    end.setDate(end.getDate() + parseInt(search.find('#EndDateOffset').val() || '7'));
    var last = new Date();
    last.setMonth(last.getMonth() + parseInt(SelectDateTimeGuest_Model_MonthsInAdvance));
    search.find('#StartDate, #EndDate').removeAttr('readonly');
    search.find('#EndTime').prop('selectedIndex', search.find('#EndTime option').length - 1);
    if (!search.find('#StartDate').val())
        search.find('#StartDate').val(SelectDateTimeGuest_Date(new Date()));
    if (!search.find('#EndDate').val())
        search.find('#EndDate').val(SelectDateTimeGuest_Date(end < last ? end : last));

    // What is booked: the first step's choices.
    page.find('.NextAvailSummaryPracChoice').text(AppGuest_Find('#AccordionPractitioner .AccordionHeadingText').text());
    page.find('.NextAvailSummaryLocChoice').text(AppGuest_Find('#AccordionLocation .AccordionHeadingText').text());
    page.find('.NextAvailSummaryAppTypeChoice').text(AppGuest_Find('#AccordionAppointmentType .AccordionHeadingText').text());
    if (isVowel(page.find('.NextAvailSummaryAppTypeChoice').text()[0]))
        page.find('.VowelReplace').text('an');

    SelectDateTimeGuest_Tab(false);
    page.find('#DefaultTabBtn').click(function () { SelectDateTimeGuest_Tab(false); });
    page.find('#SearchTabBtn, .AppointmentSearchLink').click(function (e) {
        e.preventDefault();
        SelectDateTimeGuest_Tab(true);
    });
    page.find('#SearchAgainButton').click(function () { SelectDateTimeGuest_Times(true); });
    page.find('[name=DefaultAppSearchRange], #SpecificDate').change(function () { SelectDateTimeGuest_Times(false); });
    AppGuestContext.off('click', '.AppointmentBackLink').on('click', '.AppointmentBackLink', function (e) {
        e.preventDefault();
        AppGuest_Back();
    });

    SelectDateTimeGuest_Times(false);
}
