// Checks the e-mail as it is typed: asks the page's Valid_Perfiles_email and shows its messages
// beside the field.
document.addEventListener("DOMContentLoaded", function () {
  var field = document.getElementById("PERFILES_EMAIL");
  var note = document.createElement("span");
  note.id = "PERFILES_EMAIL_Balloon";
  field.parentNode.appendChild(note);
  field.addEventListener("change", function () {
    fetch("perfiles.aspx?gxajaxExecAct_Valid_Perfiles_email," + encodeURIComponent(field.value))
      .then(function (response) { return response.json(); })
      .then(function (answer) {
        note.textContent = answer[0].map(function (message) { return message.text; }).join(" ");
      });
  });
});
