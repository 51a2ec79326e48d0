// The statistics page (Areas/Admin/Views/Statistics/Index): its tabs, the user login and
// appointment activity charts, and the two detail grids with their filters and CSV exports.
// The page sets the Admin_Url_* and Admin_Var_* values before it calls Admin_Init.

var Admin_Series = [
    { key: 'NewAppointments', name: 'New', group: false },
    { key: 'NewGuestExistingAppointments', name: 'New by guests (existing clients)', group: false },
    { key: 'NewGuestNotExistingAppointments', name: 'New by guests (new clients)', group: false },
    { key: 'RescheduledAppointments', name: 'Rescheduled', group: false },
    { key: 'CancelledAppointments', name: 'Cancelled', group: false },
    { key: 'NewGroupAppointments', name: 'New group', group: true },
    { key: 'NewGuestExistingGroupAppointments', name: 'New group by guests (existing clients)', group: true },
    { key: 'NewGuestNotExistingGroupAppointments', name: 'New group by guests (new clients)', group: true },
    { key: 'CancelledGroupAppointments', name: 'Cancelled group', group: true }
];
var Admin_Colours = ['#1f77b4', '#ff7f0e', '#2ca02c', '#d62728', '#9467bd', '#8c564b', '#e377c2', '#7f7f7f', '#17becf'];

function Admin_Init() {
    Admin_InitTabs();

    // User logins: one chart per interval, counting every login or each user once.
    $('#radio input, #UniqueUserLogins').change(Admin_LoadUserLogins);
    Admin_LoadUserLogins();

    $('#radio-activity input').change(Admin_LoadAppointmentActivity);
    Admin_LoadAppointmentActivity();

    Admin_InitGrid('uld', 'ULD', Admin_Url_GetUserLoginDetails, Admin_Url_FilterUserLoginDetails, Admin_Url_ExportUserLoginDetails,
        ['Date', 'Time', 'Email', 'IPAddress']);
    Admin_InitGrid('aad', 'AAD', Admin_Url_GetAppointmentActivityDetails, Admin_Url_FilterAppointmentActivityDetails, Admin_Url_ExportAppointmentActivityDetails,
        ['Date', 'Time', 'Activity', 'Type', 'Email', 'IPAddress']);
}

// Each child of #tabs holds a link and its panel: the links go into one header row and show
// their panel when clicked.
function Admin_InitTabs() {
    var $tabs = $('#tabs');
    var $headers = $('<div class="TabHeaders"></div>');
    $tabs.children('div').each(function () {
        var $panel = $(this).children('div').first();
        $(this).children('a').appendTo($headers).click(function (e) {
            e.preventDefault();
            $tabs.children('div').not($headers).hide();
            $headers.children('a').removeClass('Active');
            $panel.parent().show();
            $(this).addClass('Active');
        });
    });
    $tabs.prepend($headers);
    $headers.children('a').first().click();
}

function Admin_Interval(radios) {
    return $(radios + ':checked').attr('id').split('-')[0];
}

function Admin_Capitalised(text) {
    return text.charAt(0).toUpperCase() + text.slice(1);
}

function Admin_LoadUserLogins() {
    var interval = Admin_Interval('#radio input');
    $.post(window['Admin_Url_GetUserLogins' + Admin_Capitalised(interval)], { distinct: $('#UniqueUserLogins').is(':checked') }, function (data) {
        Admin_ShowChart('user-logins-chart-', interval, [{ name: $('#UniqueUserLogins').is(':checked') ? 'Unique logins' : 'Logins', colour: Admin_Var_ThemeColour || Admin_Colours[0], data: data }]);
    });
}

// Group appointment series show only where classes are enabled, the others only where
// appointments are.
function Admin_LoadAppointmentActivity() {
    var interval = Admin_Interval('#radio-activity input');
    $.post(window['Admin_Url_GetAppointmentActivity' + Admin_Capitalised(interval)], {}, function (data) {
        var series = [];
        $.each(Admin_Series, function (i, s) {
            if (s.group ? Admin_Var_ShowMyClassesLower : Admin_Var_ShowMyAppointmentsLower) {
                series.push({ name: s.name, colour: Admin_Colours[i], data: data[s.key] });
            }
        });
        Admin_ShowChart('appointment-activity-chart-', interval, series);
    });
}

function Admin_ShowChart(prefix, interval, series) {
    $('[id^="' + prefix + '"]').hide();
    Admin_DrawChart($('#' + prefix + interval).addClass('StatisticsChart').show(), interval, series);
}

// Dates arrive as "/Date(milliseconds)/".
function Admin_Date(value) {
    return new Date(parseInt(value.replace(/\D/g, ''), 10));
}

function Admin_Label(date, interval) {
    var months = ['Jan', 'Feb', 'Mar', 'Apr', 'May', 'Jun', 'Jul', 'Aug', 'Sep', 'Oct', 'Nov', 'Dec'];
    return interval === 'monthly' ? months[date.getMonth()] + ' ' + date.getFullYear() : date.getDate() + ' ' + months[date.getMonth()];
}

// A line chart in SVG: one line per series over the dates of the first, a count axis on the
// left and a legend below.
function Admin_DrawChart($holder, interval, series) {
    var width = 900, height = 320, left = 40, right = 30, top = 10, bottom = 30;
    var dates = series.length ? series[0].data.Dates : [];
    var max = 1;
    $.each(series, function (i, s) { $.each(s.data.Counters, function (j, c) { max = Math.max(max, c); }); });
    var step = Math.max(1, Math.ceil(max / 5));
    max = step * Math.ceil(max / step);
    var x = function (i) { return left + (dates.length > 1 ? i * (width - left - right) / (dates.length - 1) : 0); };
    var y = function (c) { return top + (height - top - bottom) * (1 - c / max); };

    var svg = ['<svg xmlns="http://www.w3.org/2000/svg" viewBox="0 0 ' + width + ' ' + height + '" preserveAspectRatio="none">'];
    for (var c = 0; c <= max; c += step) {
        svg.push('<line class="Grid" x1="' + left + '" x2="' + (width - right) + '" y1="' + y(c) + '" y2="' + y(c) + '"/>');
        svg.push('<text x="' + (left - 6) + '" y="' + (y(c) + 4) + '" text-anchor="end">' + c + '</text>');
    }
    svg.push('<line class="Axis" x1="' + left + '" x2="' + left + '" y1="' + top + '" y2="' + (height - bottom) + '"/>');
    svg.push('<line class="Axis" x1="' + left + '" x2="' + (width - right) + '" y1="' + (height - bottom) + '" y2="' + (height - bottom) + '"/>');
    var every = Math.max(1, Math.ceil(dates.length / 12));
    $.each(dates, function (i, d) {
        if (i % every === 0) {
            svg.push('<text x="' + x(i) + '" y="' + (height - bottom + 16) + '" text-anchor="middle">' + Admin_Label(Admin_Date(d), interval) + '</text>');
        }
    });
    $.each(series, function (i, s) {
        var points = $.map(s.data.Counters, function (count, j) { return x(j) + ',' + y(count); });
        svg.push('<polyline stroke="' + s.colour + '" points="' + points.join(' ') + '"><title>' + s.name + '</title></polyline>');
        $.each(s.data.Counters, function (j, count) {
            svg.push('<circle r="3" fill="' + s.colour + '" cx="' + x(j) + '" cy="' + y(count) + '"><title>' + s.name + ': ' + count + '</title></circle>');
        });
    });
    svg.push('</svg>');

    var $legend = $('<div class="Legend"></div>');
    $.each(series, function (i, s) {
        var total = 0;
        $.each(s.data.Counters, function (j, c) { total += c; });
        $('<span></span>').text(s.name + ' (' + total + ')').prepend($('<i></i>').css('background-color', s.colour)).appendTo($legend);
    });
    $holder.html(svg.join('')).append($legend);
}

function Admin_Today(days) {
    var d = new Date();
    d.setDate(d.getDate() + days);
    return d.getFullYear() + '-' + ('0' + (d.getMonth() + 1)).slice(-2) + '-' + ('0' + d.getDate()).slice(-2);
}

// A detail grid: its head comes from the details partial, its rows from the filter action for
// the dates and user name in its form, and Export downloads the same selection as CSV.
function Admin_InitGrid(prefix, idPrefix, headUrl, filterUrl, exportUrl, columns) {
    var $table = $('#' + prefix + 's').addClass('StatisticsGrid');
    $table.load(headUrl);
    $('#' + prefix + '_startdate').attr('type', 'date').val(Admin_Today(-7));
    $('#' + prefix + '_enddate').attr('type', 'date').val(Admin_Today(0));

    var filter = function () {
        return {
            StartDate: $('#' + prefix + '_startdate').val(),
            EndDate: $('#' + prefix + '_enddate').val(),
            Username: $('#' + prefix + '_username').val()
        };
    };

    $('#' + idPrefix + 'Refresh').click(function (e) {
        e.preventDefault();
        $.post(filterUrl, filter(), function (rows) {
            var $body = $table.find('tbody').empty();
            $.each(rows, function (i, row) {
                var $tr = $('<tr></tr>');
                $.each(columns, function (j, column) {
                    var value = row[column] || '';
                    if (column === 'Date') value = value.substr(0, 10);
                    if (column === 'Time') value = value.substr(11, 8);
                    $('<td></td>').text(value).appendTo($tr);
                });
                $body.append($tr);
            });
            $('#' + idPrefix + 'GridContainer').toggle(rows.length > 0);
            $('#' + idPrefix + 'NoResults').toggle(rows.length === 0);
        }, 'json');
    });

    $('#' + idPrefix + 'Export').click(function () {
        location.href = exportUrl + '?' + $.param(filter());
    });
}
