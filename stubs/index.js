/**
 * Stand-in for the layuiAdmin template's `index` module (a commercial admin template that
 * cannot be had here); the views load it from /js/layuiadmin/lib/index.js. It does only what
 * the views ask of it: it loads layer and element, gives the template's card lists (shortcuts,
 * projects) a plain style, and opens a clicked [lay-href] link, taken relative to the site root,
 * in the main window's content frame (in this window where there is no main window).
 */
layui.define(['layer', 'element'], function (exports) {
    var $ = layui.$;

    $('<style>').text(
        '.layadmin-carousel > [carousel-item] > * { display: block; position: static; }' +
        '.layadmin-carousel > [carousel-item]:before { content: none; }' +
        '.layadmin-carousel li a { display: block; padding: 10px; text-align: center; background-color: #f8f8f8; color: #333; }' +
        '.layadmin-carousel li .layui-icon { display: block; font-size: 30px; }' +
        '.layadmin-iframe { width: 100%; height: 100%; }'
    ).appendTo('head');

    $(document).on('click', '[lay-href]', function (e) {
        e.preventDefault();
        var href = $(this).attr('lay-href');
        var url = href.charAt(0) === '/' ? href : '/' + href;
        var frame = top.document.getElementById('LAY_content');
        if (frame) {
            frame.src = url;
        } else {
            location.href = url;
        }
    });

    exports('index', {});
});
