// Thông báo của trang, trên SweetAlert 1 (swal), và liên kết phân trang.
var monecore = {
    // Thông báo ngắn, tự đóng.
    sweetalert: function (title, text, type) {
        swal({ title: title, text: text, type: type || null, timer: 1500, showConfirmButton: false });
    },
    // Thông báo đứng yên đến khi người dùng đóng.
    sweetalert2: function (title, text, type) {
        swal({ title: title, text: text, type: type || null });
    },
    // Liên kết trang 1..n của một danh sách phân trang; trang đang xem in đậm.
    paging: function (selector, rowCount, pageSize, page) {
        var links = '';
        for (var p = 1; p <= Math.ceil(rowCount / pageSize); p++) {
            links += p === page ? ' <b>' + p + '</b>' : ' <a href="#" data-page="' + p + '">' + p + '</a>';
        }
        $(selector).html(links);
    }
};
