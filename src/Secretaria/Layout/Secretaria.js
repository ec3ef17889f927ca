// The client functions that the data pages call.
function NavigateBrowser(url) { window.location.href = url; }

// After a postback the focus goes back to the form's first field.
function InitializeClient() {
	var field = document.querySelector("form input[type=text]");
	if (field) field.focus();
}

// The form is validated on the server; the client adds no checks of its own.
function RegisterClientValidateScript() { }
