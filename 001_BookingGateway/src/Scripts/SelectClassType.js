// The search options of the client's class booking page (Class/SelectClassType): the linked client booked for,
// the location and the class types held there. Each change loads the days and times to match (Class.js). The view
// sets defaultClassTypes and SelectClassType_URL_Class_SwitchClient and calls SelectClassType_init.
function SelectClassType_init() {
    $('#FilteredClasses input:checkbox').each(function () {
        $(this).prop('checked', $.inArray(Number($(this).attr('data-classtypeid')), defaultClassTypes) >= 0);
    });
    $('#ClassType-All').click(function () {
        $('#FilteredClasses .ClassTypeOption').filter(function () {
            return $(this).css('display') != 'none';
        }).find('input:checkbox').prop('checked', true);
        $.uniform.update();
    });
    $('#ClassType-None').click(function () {
        $('#FilteredClasses input:checkbox').prop('checked', false);
        $.uniform.update();
    });
    $('#ClassType-Confirm').click(function () {
        hideModal('#ChangeClassType');
        SelectClassType_Changed();
    });
    $('#Location-Confirm').click(function () {
        var location = $('#FilteredLocations input:radio:checked');
        $('#SelectClassTypeHolder [name=SelectedLocations]').val(location.attr('data-locationid'));
        $('#ChangeLocationsButton').text(location.attr('data-location-name'));
        hideModal('#ChangeLocation');
        SelectClassType_Location();
    });
    // Another linked client: the options for that client take the place of these.
    $('#ChangeClientDialogButton').click(function () {
        hideModal('#ChangeClient');
        $.get(SelectClassType_URL_Class_SwitchClient, { ClientID: $('#ClientList input:radio:checked').attr('data-clientid') }, function (html) {
            $('#Content1').html(html);
        }).fail(displayErrorBarMobile);
    });
    SelectClassType_Location();
}

function showChangeClassTypeModal() {
    showModal('#ChangeClassType');
}

// Only the class types held at the location are offered (Class/ClassTypesAtLocation).
function SelectClassType_Location() {
    $.post(Class_URL_Class_ClassTypesAtLocation, { PhysLocationID: $('#SelectClassTypeHolder [name=SelectedLocations]').val() }, function (ids) {
        ids = ids ? JSON.parse(ids) : [];
        $('#FilteredClasses .ClassTypeOption').each(function () {
            var box = $(this).find('input:checkbox');
            var held = $.inArray(Number(box.attr('data-classtypeid')), ids) >= 0;
            $(this).toggle(held);
            if (!held) {
                box.prop('checked', false);
            }
        });
        SelectClassType_Changed();
    }).fail(displayErrorBarMobile);
}

// The class types ticked go into the form (every field of that name) and onto their button.
function SelectClassType_Changed() {
    var types = $('#FilteredClasses input:checkbox:checked');
    $('#SelectClassTypeHolder [name=SelectedClassTypes]').val(types.map(function () {
        return $(this).attr('data-classtypeid');
    }).get().join(','));
    $('#ChangeClassTypeButton').text(types.map(function () {
        return $(this).attr('data-class-description');
    }).get().join(', '));
    $.uniform.update();
    Class_LoadDateTimeOptions();
}
