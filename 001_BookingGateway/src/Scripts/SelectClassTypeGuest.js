// The search step of the guest class booking (#Content1 of BookClassNow/New): new or returning guest, the location
// (#ChangeLocation) and the class types (#ChangeClassType, those held at the location: BookClassNow/ClassTypesAtLocation).
// Each choice posts the form to BookClassNow/SelectClassType, whose answer (the days and times, DateTimeOptions) shows
// below it; the days the location's practitioners work are from GetPracDaysAvailable.

function SelectClassTypeGuest_Form() {
    return ClassGuest_Find('#SelectClassTypeHolder form');
}

function SelectClassTypeGuest_Options() {
    var form = SelectClassTypeGuest_Form();
    if (!form.find('[name=ExistingClient]:checked').length || !form.find('#SelectedClassTypes').val())
        return;
    ClassGuest_Find('#ClassResultsHolder').empty();
    $.post(ClassBookingGuest_URL_BookClassNow_SelectClassType, form.serialize(), function (response) {
        ClassGuest_Find('#ClassDateTimeContainer').html(response);
    });
}

function showChangeClassTypeModal() {
    var chosen = SelectClassTypeGuest_Form().find('#SelectedClassTypes').val().split(',');
    ClassGuest_Find('#ChangeClassType [name=ClassTypes]').each(function () {
        $(this).prop('checked', $.inArray($(this).attr('data-classtypeid'), chosen) >= 0);
    });
    showModal('#ChangeClassType');
}

// Only the class types held at the chosen location are offered.
function SelectClassTypeGuest_TypesAtLocation(locationID) {
    $.post(ClassBookingGuest_URL_BookClassNow_ClassTypesAtLocation, { PhysLocationID: locationID }, function (response) {
        var types = response ? JSON.parse(response).map(String) : [];
        ClassGuest_Find('#ChangeClassType [name=ClassTypes]').each(function () {
            $(this).closest('.ClassTypeOption').toggle($.inArray($(this).attr('data-classtypeid'), types) >= 0);
        });
    });
}

// The day boxes of the options (DateTimeOptions) list the days ticked.
function ClassDaysSelected() {
    var days = ClassGuest_Find('.SelectDays').filter(function () { return $(this).find('input:checkbox').is(':checked'); });
    ClassGuest_Find('#CheckedDays').text(days.map(function () { return $(this).find('label').text(); }).get().join(', '));
}

function ClassClickableLines() {
    var box = $(this).find('input:checkbox');
    box.prop('checked', !box.prop('checked'));
    ClassDaysSelected();
}

// Days on which no practitioner of the chosen locations works are left unticked and cannot be chosen.
function updatePracAvailableClass() {
    $.post(ClassBookingGuest_URL_BookClassNow_GetPracDaysAvailable, { SelectedLocations: SelectClassTypeGuest_Form().find('#SelectedLocations').val() }, function (response) {
        var days = JSON.parse(response);
        ClassGuest_Find('.SelectDays').each(function (i) {
            if (days[i] === false)
                $(this).find('input:checkbox').prop('checked', false).prop('disabled', true);
        });
        ClassDaysSelected();
    });
}

function SelectClassTypeGuest_init() {
    var form = SelectClassTypeGuest_Form();
    SelectClassTypeGuest_TypesAtLocation(form.find('#SelectedLocations').val());

    form.find('[name=ExistingClient]').change(SelectClassTypeGuest_Options);

    ClassGuest_Find('#Location-Confirm').click(function () {
        var location = ClassGuest_Find('#ChangeLocation [name=LocationGroup]:checked');
        form.find('#SelectedLocations').val(location.attr('data-locationid'));
        form.find('#ChangeLocationsButton').text(location.attr('data-location-name'));
        ClassGuest_Find('#ChangeLocation').hide();
        SelectClassTypeGuest_TypesAtLocation(location.attr('data-locationid'));
        SelectClassTypeGuest_Options();
    });

    ClassGuest_Find('#ClassType-All, #ClassType-None').click(function () {
        ClassGuest_Find('#ChangeClassType [name=ClassTypes]:visible').prop('checked', $(this).attr('id') == 'ClassType-All');
    });

    ClassGuest_Find('#ClassType-Confirm').click(function () {
        var types = ClassGuest_Find('#ChangeClassType [name=ClassTypes]:checked');
        form.find('#SelectedClassTypes').val(types.map(function () { return $(this).attr('data-classtypeid'); }).get().join(','));
        form.find('#ChangeClassTypeButton').text(types.map(function () { return $(this).attr('data-class-description'); }).get().join(', '));
        ClassGuest_Find('#ChangeClassType').hide();
        SelectClassTypeGuest_Options();
    });

    // Other days or times: the classes found are searched again.
    ClassGuest_Find('#ClassDateTimeContainer').on('change', ':input', function () {
        ClassGuest_Find('#ClassResultsHolder').empty();
    });

    SelectClassTypeGuest_Options();
}
