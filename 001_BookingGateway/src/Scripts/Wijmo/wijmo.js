// The part of the wijmo namespace that the statistics page reads (its chart animation settings,
// handed to Admin_Init). The charts themselves are drawn by ~/Scripts/Admin.js.
var wijmo = {
    chart: {
        animation: {
            Easing: { Linear: 'Linear' },
            AnimationMode: { Point: 'Point' }
        }
    }
};
