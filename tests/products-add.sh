cd src
rm -f Products.jsonl
dotnet build -v q
h=http://127.0.0.1:5123
dotnet bin/Debug/net10.0/Acg2RazorSp.dll --urls $h & trap "kill $!" EXIT
u=$h/Products_Add
t=$(curl -s --retry 30 --retry-connrefused -c obj/j $u | grep -o 'CfDJ[^"]*')
d="__RequestVerificationToken=$t&Products.SupplierID=2&Products.ProductName"
curl -s -b obj/j -w %{http_code} -d $d=Chai $u?handler=Add | grep 302
grep '"Chai","SupplierID":2' Products.jsonl
r=$(curl -s -b obj/j -d $d= $u?handler=Add)
echo "$r" | grep '<li>The ProductName '
echo "$r" | grep Tokyo
