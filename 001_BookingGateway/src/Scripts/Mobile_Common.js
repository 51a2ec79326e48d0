// The site's own helper functions that the views and the Mobile layout call (bundle ~/Scripts/Mobile_CommonJS).

// The page is shown inside another site's page.
function EmbedifyMobile() {
    $('body, html').addClass('embedded_mobile');
}

// An AJAX call whose sign-in had lapsed was sent on to the log-on page and got a whole page back instead of its
// answer: reload, so the visitor signs in again.
function UserAuthenticated(xhr) {
    if (xhr && /<html/i.test(xhr.responseText || '')) {
        location.reload();
    }
}

function isVowel(letter) {
    return !!letter && 'aeiou'.indexOf(letter.toLowerCase()) >= 0;
}

// Gives the elements (the cells of one column) the height of the tallest, so the rows line up.
function alignByBiggestRow(elements) {
    var height = 0;
    elements.css('height', '').each(function () {
        height = Math.max(height, $(this).height());
    });
    elements.height(height);
}

// The guest booking flows can both sit in the log-on page: find within the flow's own container (or the page, where
// the flow is the page), within context if given.
function findInContainer(container, context, selector) {
    var root = $(container);
    if (root.length === 0) {
        root = $(document);
    }
    return (context ? root.find(context) : root).find(selector);
}

function FindInNewGuestContext(context, selector) {
    return findInContainer('#NewGuestAppointmentContainer', context, selector);
}

function FindInNewGuestClassContext(context, selector) {
    return findInContainer('#NewGuestClassContainer', context, selector);
}

function animateScrollTop() {
    $('html, body').animate({ scrollTop: 0 }, 200);
}

// The layout's error bar ("Unable to complete the request").
function displayErrorBarMobile() {
    $('.ErrorBarMobile').stop(true, true).fadeIn().delay(5000).fadeOut();
}

// A .Dialog element shown over the page; a click beside it or hideModal closes it.
function showModal(selector) {
    $('.ModalOverlay').remove();
    $('<div class="ModalOverlay"></div>').appendTo('body').click(function () {
        hideModal(selector);
    });
    $(selector).addClass('DialogOpen').show();
}

function displayModal(selector) {
    showModal(selector);
}

function hideModal(selector) {
    $(selector).removeClass('DialogOpen').hide();
    $('.ModalOverlay').remove();
}

// The onShow handler of the Mobile dialogs (mobiscroll widgets): their content scrolls when taller than the screen.
function AllowMobiScrollScrolling(event, inst) {
    $(event.target).css('overflow-y', 'auto');
}

// Adds to each holder marked addCalendarButtonsHere (attribute appid) or addCalendarButtonsHeregroupappid
// (attribute groupappid) the buttons that put that appointment or class in a calendar: the .ics file and the links
// of the online calendars (URLs from the layout).
function registerCalendarButtons(isMobile) {
    var calendars = [
        { text: 'Google', url: BookNowGoogleCalendarURL },
        { text: 'Outlook', url: BookNowOutlookOnlineCalendarURL },
        { text: 'Yahoo', url: BookNowYahooCalendarURL }
    ];
    $('[addCalendarButtonsHere], [addCalendarButtonsHeregroupappid]').each(function () {
        var holder = $(this);
        var data = { AppID: holder.attr('appid'), GroupAppID: holder.attr('groupappid'), TimeZoneOffset: new Date().getTimezoneOffset() };
        var target = isMobile ? '_self' : '_blank';

        $('<button type="button" class="CalendarDownload btn btn-primary">Add to calendar</button>').appendTo(holder).click(function () {
            window.open(BookNowOpenCalendarURL + '?' + $.param(data), target);
        });
        $.each(calendars, function (i, calendar) {
            $('<button type="button" class="CalendarLink btn btn-default"></button>').text(calendar.text).appendTo(holder).click(function () {
                $.post(calendar.url, data, function (link) {
                    window.open(link, target);
                });
            });
        });
    });
}

// The save button beside a notes box is enabled while the text differs from the saved one.
function setAppTableNotesKeyUp(textareas) {
    textareas.on('input keyup', function () {
        var notes = $(this);
        notes.siblings('button').prop('disabled', notes.val() == notes.attr('data-orig-val'));
    });
}

// Saves the note beside each button to url (the AppointmentNote fields ClientID, AppointmentID, Notes).
function saveNotesOnClick(buttons, url, idAttribute) {
    buttons.click(function () {
        var button = $(this);
        var notes = button.siblings('.AppTableNotes');
        button.prop('disabled', true);
        $.post(url, { ClientID: notes.attr('data-clientid'), AppointmentID: notes.attr(idAttribute), Notes: notes.val() }, function (saved) {
            if (saved) {
                notes.attr('data-orig-val', notes.val());
            } else {
                button.prop('disabled', false);
                displayErrorBarMobile();
            }
        }).fail(function () {
            button.prop('disabled', false);
            displayErrorBarMobile();
        });
    });
}

function setAppTableNotesSave(buttons, url) {
    saveNotesOnClick(buttons, url, 'data-appid');
}

// A class note is kept per class (its GroupAppID) and client.
function setClassTableNotesSave(buttons, url) {
    saveNotesOnClick(buttons, url, 'data-groupappid');
}

// Checks the visible fields of the PersonalDetails partial: required fields filled in, the e-mail address, date of
// birth and password in their form, the passwords alike. With showErrors each wrong field is marked (attribute error,
// which shows its ValidationMessage). Calls back with the result.
function ValidatePersonalDetails(showErrors, callback) {
    var details = $('#PersonalDetails');
    var valid = true;
    function check(field, error) {
        if (field.length === 0 || !field.is(':visible')) {
            return;
        }
        if (error) {
            valid = false;
        }
        if (showErrors) {
            field.attr('error', error || null);
        }
    }
    details.find('.PersonalDetailsRequiredField, select[required]').each(function () {
        var field = $(this);
        var value = (field.val() || '').trim();
        check(field, value === '' || value === '-1' ? 'required' : null);
    });
    var email = details.find('#Email');
    if ((email.val() || '').trim() !== '') {
        check(email, /^[^@\s]+@[^@\s]+\.[^@\s]+$/.test(email.val().trim()) ? email.attr('error') === 'available' ? 'available' : null : 'value');
    }
    var dob = details.find('#DateOfBirth');
    if ((dob.val() || '').trim() !== '') {
        check(dob, moment(dob.val(), 'DD/MM/YYYY', true).isValid() ? null : 'value');
    }
    var password = details.find('#Password');
    var confirm = details.find('#ConfirmPassword');
    if (password.val()) {
        check(password, password.val().length < 6 || password.val().length > 12 ? 'value' : null);
        check(confirm, confirm.val() !== password.val() ? 'value' : null);
    }
    callback(valid);
}

// A date of birth typed as eight digits (DDMMYYYY) is written as DD/MM/YYYY.
function registerConvenientDateInput(input) {
    input.blur(function () {
        var digits = /^(\d{2})(\d{2})(\d{4})$/.exec(input.val());
        if (digits) {
            input.val(digits[1] + '/' + digits[2] + '/' + digits[3]);
        }
    });
}
