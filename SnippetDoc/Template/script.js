// Shows the hidden code sample of the clicked report row.
function showCodeSample(id) {
    document.getElementById(id).style.display = "block";
}
