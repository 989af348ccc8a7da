<!DOCTYPE html>
<html>
<head><meta charset="utf-8"><title>Report1</title></head>
<body><p>customs server stand-in: ok</p></body>
</html>
