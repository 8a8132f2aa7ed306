// Thông báo của trang, trên SweetAlert 1 (swal).
var monecore = {
    // Thông báo ngắn, tự đóng.
    sweetalert: function (title, text, type) {
        swal({ title: title, text: text, type: type || null, timer: 1500, showConfirmButton: false });
    },
    // Thông báo đứng yên đến khi người dùng đóng.
    sweetalert2: function (title, text, type) {
        swal({ title: title, text: text, type: type || null });
    }
};
