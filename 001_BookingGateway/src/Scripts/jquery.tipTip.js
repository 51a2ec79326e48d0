// Stand-in for the jQuery plugin tipTip, which the npm registry does not serve: $(elements).tipTip({ delay }) shows
// each element's title in a tip below it while the pointer rests on it.
(function ($) {
    $.fn.tipTip = function (options) {
        var settings = $.extend({ delay: 400 }, options);
        return this.each(function () {
            var element = $(this);
            var text = element.attr('title');
            var timer;
            if (!text) {
                return;
            }
            element.removeAttr('title').on('mouseenter', function () {
                timer = setTimeout(function () {
                    var offset = element.offset();
                    $('<div id="tiptip_holder"><div id="tiptip_content"></div></div>')
                        .css({ top: offset.top + element.outerHeight() + 5, left: offset.left })
                        .appendTo('body').children().text(text);
                }, settings.delay);
            }).on('mouseleave', function () {
                clearTimeout(timer);
                $('#tiptip_holder').remove();
            });
        });
    };
})(jQuery);
