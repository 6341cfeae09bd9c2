cd src
rm -f Products.jsonl
dotnet build
site=http://127.0.0.1:5123
dotnet bin/Debug/net10.0/Acg2RazorSp.dll --urls $site & trap "kill $!" EXIT
page=$site/Products_Add
token=$(curl -s --retry 30 --retry-connrefused -c obj/j $page | grep -o 'CfDJ[^"]*')
form="__RequestVerificationToken=$token&Products.SupplierID=2&Products.ProductName"
curl -s -b obj/j -w %{http_code} -d $form=Chai $page?handler=Add | grep 302
grep '"Chai","SupplierID":2' Products.jsonl
html=$(curl -s -b obj/j -d $form= $page?handler=Add)
echo "$html" | grep '<li>The ProductName '
echo "$html" | grep Tokyo
