<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Online booking unavailable</title>
</head>
<body>
    <h2>Online booking is not set up for this clinic.</h2>
    <p>Please contact the clinic to make your booking.</p>
</body>
</html>
