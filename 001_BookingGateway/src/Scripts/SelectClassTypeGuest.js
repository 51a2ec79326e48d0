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

// The types chosen (ids joined by commas) go into the form and onto the types button.
function SelectClassTypeGuest_SetTypes(boxes) {
    var form = SelectClassTypeGuest_Form();
    form.find('#SelectedClassTypes').val(boxes.map(function () { return $(this).attr('data-classtypeid'); }).get().join(','));
    form.find('#ChangeClassTypeButton').text(boxes.map(function () { return $(this).attr('data-class-description'); }).get().join(', '));
}

// Only the class types held at the chosen location are offered, and chosen; then the options are shown again.
function SelectClassTypeGuest_TypesAtLocation(locationID) {
    $.post(ClassBookingGuest_URL_BookClassNow_ClassTypesAtLocation, { PhysLocationID: locationID }, function (response) {
        var types = response ? JSON.parse(response).map(String) : [];
        var chosen = SelectClassTypeGuest_Form().find('#SelectedClassTypes').val().split(',');
        var boxes = ClassGuest_Find('#ChangeClassType [name=ClassTypes]').filter(function () {
            var here = $.inArray($(this).attr('data-classtypeid'), types) >= 0;
            $(this).closest('.ClassTypeOption').toggle(here);
            return here;
        });
        var kept = boxes.filter(function () { return $.inArray($(this).attr('data-classtypeid'), chosen) >= 0; });
        SelectClassTypeGuest_SetTypes(kept.length > 0 ? kept : boxes.first());
        SelectClassTypeGuest_Options();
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
        hideModal('#ChangeLocation');
        SelectClassTypeGuest_TypesAtLocation(location.attr('data-locationid'));
    });

    ClassGuest_Find('#ClassType-All, #ClassType-None').click(function () {
        ClassGuest_Find('#ChangeClassType .ClassTypeOption:visible [name=ClassTypes]').prop('checked', $(this).attr('id') == 'ClassType-All');
    });

    ClassGuest_Find('#ClassType-Confirm').click(function () {
        SelectClassTypeGuest_SetTypes(ClassGuest_Find('#ChangeClassType .ClassTypeOption:visible [name=ClassTypes]:checked'));
        hideModal('#ChangeClassType');
        SelectClassTypeGuest_Options();
    });

    // Other days or times: the classes found are searched again.
    ClassGuest_Find('#ClassDateTimeContainer').on('change', ':input', function () {
        ClassGuest_Find('#ClassResultsHolder').empty();
    });
}
