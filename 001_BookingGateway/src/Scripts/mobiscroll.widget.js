// Stand-in for the part of Mobiscroll the pages call, which the served mobiscroll package lacks (it has no widget):
// $.mobiscroll.setDefaults(settings), $(element).mobiscroll().widget(settings) and $(element).mobiscroll('show'|'hide').
// The widget shows the element in a dialog over the page with the given buttons (handler 'set', 'cancel' or a
// function); onBeforeClose(event, inst) may keep it open by answering false, onShow(event, inst) follows the showing.
(function ($) {
    var defaults = {};

    $.mobiscroll = {
        setDefaults: function (settings) {
            $.extend(defaults, settings);
        }
    };

    function show(element) {
        var settings = element.data('mobiscroll') || defaults;
        var frame = $('<div class="mbsc-fr"><div class="mbsc-fr-overlay"></div><div class="mbsc-fr-popup"><div class="mbsc-fr-c"></div><div class="mbsc-fr-btn-cont"></div></div></div>').addClass(settings.cssClass || '');
        var placeholder = $('<span></span>').insertAfter(element);
        var inst = {
            settings: settings,
            hide: function (button) {
                if (settings.onBeforeClose && settings.onBeforeClose({ button: button }, inst) === false) {
                    return;
                }
                placeholder.replaceWith(element.hide());
                frame.remove();
            }
        };
        element.data('mobiscroll-inst', inst);
        frame.find('.mbsc-fr-c').append(element.show());
        $.each(settings.buttons || ['cancel'], function (i, button) {
            button = typeof button === 'string' ? { text: button == 'set' ? 'OK' : 'Cancel', handler: button } : button;
            $('<button type="button" class="mbsc-fr-btn"></button>').html(button.text).addClass(button.cssClass || '').click(function (event) {
                typeof button.handler === 'function' ? button.handler.call(this, event, inst) : inst.hide(button.handler);
            }).appendTo(frame.find('.mbsc-fr-btn-cont'));
        });
        frame.find('.mbsc-fr-overlay').click(function () {
            inst.hide('cancel');
        });
        frame.appendTo('body');
        if (settings.onShow) {
            settings.onShow({ target: frame.find('.mbsc-fr-popup')[0] }, inst);
        }
    }

    $.fn.mobiscroll = function (method) {
        var elements = this;
        if (method === 'show') {
            return elements.each(function () { show($(this)); });
        }
        if (method === 'hide') {
            return elements.each(function () {
                var inst = $(this).data('mobiscroll-inst');
                if (inst) inst.hide();
            });
        }
        return $.extend(elements, {
            widget: function (settings) {
                return elements.data('mobiscroll', $.extend({}, defaults, settings));
            }
        });
    };
})(jQuery);
