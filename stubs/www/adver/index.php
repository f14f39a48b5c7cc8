<!DOCTYPE html>
<html>
<head><meta charset="utf-8"><title>Trial</title></head>
<body><p>Trial edition.</p></body>
</html>
