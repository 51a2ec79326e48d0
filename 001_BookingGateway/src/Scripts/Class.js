// The client's class booking page (Class/ClassBooking) in three steps: 1 the search (the options of
// SelectClassType.js, the days and times, the classes found), 2 the chosen classes to confirm, 3 the booking made.
// The page sets Class_URL_* and calls Class_init.
var Class_Step = 1;

function Class_init() {
    $('#NextButton').click(Class_Next);
    $('#PrevButton').click(function () {
        Class_ShowStep(1);
    });
    // Other days or times while classes are listed list the classes of those.
    $('#Content1').on('change', '#ClassDateTimeContainer :input', Class_UpdateAvailableClasses);
}

// Posts a step's fields and puts the page that answers in target.
function Class_Post(url, data, target, done) {
    $.post(url, data, function (html) {
        $(target).html(html);
        if (done) {
            done();
        }
    }).fail(displayErrorBarMobile);
}

// The days and times for the location and class types chosen (SelectClassType.js calls it on each change).
function Class_LoadDateTimeOptions() {
    $('#ClassResultsHolder').empty();
    Class_Post(Class_URL_Class_SelectClassType, $('#SelectClassTypeHolder form').serialize(), '#ClassDateTimeContainer');
}

function Class_Next() {
    var options = $('#ClassDateTimeContainer form');
    var results = $('#ClassResultsHolder form');
    if (Class_Step == 1 && results.find('[name=SelectedClasses]').val()) {
        Class_Post(results.attr('action'), results.serialize(), '#Content2', function () {
            Class_ShowStep(2);
        });
    } else if (Class_Step == 1 && options.find('[name=SelectedClassTypes]').val()) {
        Class_Post(Class_URL_Class_DateTimeOptions, options.serialize(), '#ClassResultsHolder');
    } else if (Class_Step == 1) {
        showChangeClassTypeModal();
    } else if (Class_Step == 2) {
        var confirm = $('#Content2 form');
        Class_Post(confirm.attr('action'), confirm.serialize(), '#Content3', function () {
            Class_ShowStep(3);
        });
    }
}

function Class_ShowStep(step) {
    Class_Step = step;
    $('.ContentPage').hide();
    $('#Content' + step).show();
    $('#StepCounter').text(step);
    $('#StepDescription').text(['Search', 'Confirm', 'Booked'][step - 1]);
    $('#PrevButtonContainer').toggle(step == 2);
}

// The classes of the days and times now chosen, in place of those listed (Class/UpdateAvailableClasses).
function Class_UpdateAvailableClasses() {
    var results = $('#ClassResultsHolder form');
    if (results.length == 0) {
        return;
    }
    var options = $('#ClassDateTimeContainer form');
    var search = {
        StartDate: options.find('[name=StartDate]').val(), EndDate: options.find('[name=EndDate]').val(),
        StartTime: options.find('[name=StartTime]').val(), EndTime: options.find('[name=EndTime]').val(),
        LocationIDs: options.find('[name=SelectedLocations]').val(), ClassTypeIDs: options.find('[name=SelectedClassTypes]').val()
    };
    options.find('.SelectDays input:checkbox').each(function (day) {
        search['DaysOfTheWeek[' + day + ']'] = $(this).prop('checked');
    });
    $.post(Class_URL_Class_DateTimeOptions.replace(/DateTimeOptions$/, 'UpdateAvailableClasses'), search, function (html) {
        results.children().not('[name=SelectedClasses], [name=ClassTypeName]').remove();
        results.find('[name=SelectedClasses]').val('');
        results.prepend(html);
    }).fail(displayErrorBarMobile);
}

// The days and times step (Class/DateTimeOptions) calls these three.
// The names of the days ticked.
function DaysSelected() {
    $('#CheckedDays').text($('.SelectDays').filter(function () {
        return $(this).find('input:checkbox').prop('checked');
    }).find('label').map(function () {
        return $(this).text();
    }).get().join(', '));
}

// A click on a day's line ticks or unticks the day.
function ClickableLines() {
    var day = $(this).find('input:checkbox');
    day.prop('checked', !day.prop('checked'));
    $.uniform.update();
    DaysSelected();
}

// Days on which no practitioner of the location works cannot be chosen.
function updatePracAvailableClass() {
    var options = $('#ClassDateTimeContainer form');
    $.post(Class_URL_BookClassNow_GetPracDaysAvailable, { SelectedLocations: options.find('[name=SelectedLocations]').val() }, function (days) {
        $.each(JSON.parse(days), function (day, available) {
            var box = options.find('input:checkbox[name="Days[' + day + ']"]');
            box.prop('disabled', !available);
            if (!available) {
                box.prop('checked', false);
            }
        });
        $.uniform.update();
        DaysSelected();
    });
}
