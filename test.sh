dotnet build || exit
dotnet bin/Debug/net10.0/Footer.dll & pid=$!
r=$(curl -s --retry 30 --retry-delay 1 --retry-connrefused localhost:5000/?title=Acme)
kill $pid
[ "$r" = "<footer>Acme</footer>" ] && echo "1 passed, 0 failed"
