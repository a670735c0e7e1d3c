// 字段编辑器（Pages/Shared/_FieldEditor.cshtml）：每行一个字段，数据类型取自 /api/DateType/Get
var fieldEditor = (function () {
    var checks = ['IsPrimaryKey', 'IsNotNull', 'IsAutoIncrement'];
    var texts = ['Description', 'DefaultValue', 'Remarks'];
    var body = $('#FieldEditor tbody');
    var dataTypes = fetch('/api/DateType/Get')
        .then(response => response.json())
        .then(res => res.data.map(d => d.DataType));

    function addRow(field, types) {
        var row = $('<tr>');
        row.append($('<td>').append($('<input class="layui-input" name="FieldName">').val(field.FieldName || '')));
        var select = $('<select class="layui-input" name="DataType" lay-ignore>');
        types.concat(types.indexOf(field.DataType) < 0 && field.DataType ? [field.DataType] : [])
            .forEach(t => select.append($('<option>').val(t).text(t)));
        row.append($('<td>').append(select.val(field.DataType || types[0])));
        checks.forEach(name => row.append($('<td>').append($('<input type="checkbox" lay-ignore style="display: inline-block;">').attr('name', name).prop('checked', !!field[name]))));
        texts.forEach(name => row.append($('<td>').append($('<input class="layui-input">').attr('name', name).val(field[name] || ''))));
        var remove = $('<button type="button" class="layui-btn layui-btn-danger layui-btn-xs">').text($('#FieldEditor').data('remove'));
        row.append($('<td>').append(remove.on('click', () => row.remove())));
        body.append(row);
    }

    $('#FieldEditorAdd').on('click', () => dataTypes.then(types => addRow({}, types)));

    return {
        // 用字段列表填充编辑器
        load: fields => dataTypes.then(types => {
            body.empty();
            (fields || []).forEach(field => addRow(field, types));
        }),
        // 读出编辑器中的字段列表，属性名与 C# 模型一致
        read: () => body.children('tr').get().map(tr => {
            var row = $(tr), field = { FieldName: row.find('[name=FieldName]').val(), DataType: row.find('[name=DataType]').val() };
            checks.forEach(name => field[name] = row.find('[name=' + name + ']').prop('checked'));
            texts.forEach(name => field[name] = row.find('[name=' + name + ']').val());
            return field;
        })
    };
})();
