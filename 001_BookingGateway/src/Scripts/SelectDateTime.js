// The date and time step (Appointment/SelectDateTime): the next available times are held and listed at once; a
// preferred date with morning/afternoon/evening, or "More Times", asks again; the Appointment Search tab's form is
// posted by the page's Next button (Appointment.js).
var PreChosenInterval;
var SelectDateTime_Months = ['Jan', 'Feb', 'Mar', 'Apr', 'May', 'Jun', 'Jul', 'Aug', 'Sep', 'Oct', 'Nov', 'Dec'];

// The step's form: 'search' for the Appointment Search tab, otherwise the next available times.
function SelectDateTime_GetForm(which) {
    return $(which == 'search' ? '.SelectDateTimeExpandedSearchForm' : '.SelectDateTimeForm').last();
}

// "MMM d, yyyy", as GetMoreTimes reads its date.
function SelectDateTime_FormatDate(date) {
    return SelectDateTime_Months[date.getMonth()] + ' ' + date.getDate() + ', ' + date.getFullYear();
}

function SelectDateTime_Show(html) {
    SelectDateTime_GetForm().find('.DefaultAppointmentTimes').html(html);
}

function SelectDateTime_Search() {
    $.post(SelectDateTime_URL_Appointment_SelectDateTime, SelectDateTime_GetForm().serialize(), function (html, status, xhr) {
        UserAuthenticated(xhr);
        SelectDateTime_Show(html);
    });
}

// Times on one day from the given minute on (GetMoreTimes); windows are {TimeFrom, TimeTo} in minutes of the day.
function SelectDateTime_MoreTimes(url, date, windows, fromMinute) {
    var form = SelectDateTime_GetForm();
    $.post(url, form.serialize() + '&' + $.param({
        MoreTimesDate: SelectDateTime_FormatDate(date), MoreTimesTime: JSON.stringify(windows), MoreTimesModifier: fromMinute
    }), function (html, status, xhr) {
        UserAuthenticated(xhr);
        SelectDateTime_Show(html);
    });
}

// The preferred date and the periods of the day ticked (none: the whole day).
function SelectDateTime_SpecificDate() {
    var form = SelectDateTime_GetForm(), value = form.find('[name="SpecificDate"]').val();
    if (!value) {
        return;
    }
    var parts = value.split('-'), ranges = { morning: [0, 720], afternoon: [720, 1020], night: [1020, 1440] }, windows = [];
    form.find('[name="DefaultAppSearchRange"]:checked').each(function () {
        var range = ranges[this.value], last = windows[windows.length - 1];
        if (last && last.TimeTo == range[0]) {
            last.TimeTo = range[1];
        } else {
            windows.push({ TimeFrom: range[0], TimeTo: range[1] });
        }
    });
    SelectDateTime_MoreTimes(Appointment_URL_Appointment_SelectSpecificDateTime, new Date(parts[0], parts[1] - 1, parts[2]),
        windows.length > 0 ? windows : [{ TimeFrom: null, TimeTo: null }], '');
}

// More times after the last one listed.
function SelectDateTime_MoreAfterLast() {
    var form = SelectDateTime_GetForm(), last = new Date(form.find('[name="LastAppTimeSpecific"]').val());
    SelectDateTime_MoreTimes(SelectDateTime_URL_Appointment_GetMoreTimes, last,
        [{ TimeFrom: parseInt(form.find('[name="StartTime"]').val()), TimeTo: parseInt(form.find('[name="EndTime"]').val()) }],
        last.getHours() * 60 + last.getMinutes());
}

function SelectDateTime_Tab(search) {
    $('#DefaultApptTab').toggle(!search);
    $('#SearchApptTab').toggle(search);
}

function SelectDateTime_init() {
    var form = SelectDateTime_GetForm(), search = SelectDateTime_GetForm('search');
    form.find('[name="SpecificDate"]').attr('type', 'date');
    search.find('[name="StartDate"], [name="EndDate"]').removeAttr('readonly').attr('type', 'date');
    search.find('[name="EndTime"] option:last').prop('selected', true);
    form.find('[name="SpecificDate"], [name="DefaultAppSearchRange"]').change(SelectDateTime_SpecificDate);
    $('#SearchAgainButton').click(SelectDateTime_MoreAfterLast);
    $('#DefaultTabBtn').click(function () { SelectDateTime_Tab(false); });
    $('#SearchTabBtn, .AppointmentSearchLink').click(function () { SelectDateTime_Tab(true); return false; });
    SelectDateTime_Tab(false);
    SelectDateTime_Search();

    // What is booked: the first step's choices, which its headings show.
    var appType = $('#Content1 #AccordionAppointmentType .AccordionHeadingText').text();
    $('.NextAvailSummaryPracChoice').text($('#Content1 #AccordionPractitioner .AccordionHeadingText').text());
    $('.NextAvailSummaryLocChoice').text($('#Content1 #AccordionLocation .AccordionHeadingText').text());
    $('.NextAvailSummaryAppTypeChoice').text(appType);
    if (isVowel(appType[0]))
        $('.VowelReplace').text('an');
}
