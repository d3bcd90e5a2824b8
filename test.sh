#!/bin/bash
# Serves a built copy of the site with a fresh, seeded database on ports 8081/9001 and checks each job.
t=$(mktemp -d)
cp -r "$(dirname "$0")"/{src,nginx.conf} $t && cd $t && rm -f src/App_Data/site.db
sed -i 's/8080/8081/; s/9000/9001/' nginx.conf
db="sqlite3 src/App_Data/site.db"
$db < src/App_Data/schema.sql
$db "insert into hotwebsite(title, url) values('old', 'http://o/'), ('new', 'http://n/');
insert into resume1(title, content) values('r1a', 'c'), ('r1b', 'c');
insert into resume2(title, content) values('r2a', 'c'), ('r2b', 'c');
insert into honor(title) values('h1'), ('h2');
insert into productions(title, content) values('other', '-');
insert into productions(title, content) select 'T' || value || 'kw', '-' from generate_series(1, 6);
insert into productions(title, content) select 'C' || value, 'a kw' from generate_series(1, 6);"
nginx -p $t -c nginx.conf 2> log
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9001 >> log 2>&1 &
trap "kill $!; nginx -p $t -c nginx.conf -s stop 2> /dev/null" EXIT
base=http://127.0.0.1:8081
for i in $(seq 60); do curl -sf $base/image.aspx > /dev/null && break; sleep 1; done

pass=0 fail=0
ok() { if "${@:2}"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
has() { grep -q -- "$1" <<< "$page"; }
no() { ! has "$1"; }
count() { [ $(grep -o -- "$1" <<< "$page" | wc -l) = $2 ]; }
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$page" | cut -d'"' -f4; }
get() { page=$(curl -s "$base/$1"); vs=$(field __VIEWSTATE); ev=$(field __EVENTVALIDATION); }
post() { page=$(curl -s "$base/$1" --data-urlencode "__VIEWSTATE=$vs" --data-urlencode "__EVENTVALIDATION=$ev" "${@:2}"); }
msg() { post index.aspx --data-urlencode "name=$1" --data-urlencode "phone=$2" --data-urlencode "message=$3" -d tj=1; }

get index.aspx
ok "hot websites newest first" has '>new</a><br /><a href="http://o/">old<'
msg " " "" ""
ok "blank name refused first" has "alert('姓名不能为空')"
msg Tom "" ""
ok "empty phone refused before message" has "alert('手机号码不能为空')"
msg Tom 139 ""
ok "empty message refused" has "alert('留言不能为空')"
ok "refused messages not saved" [ "$($db 'select count(*) from message')" = 0 ]
msg Tom 139 你好
ok "message saved" [ "$($db 'select messageName, mobile, content from message')" = "Tom|139|你好" ]
ok "message answered" has "alert('留言成功,我们会尽快回复你')"

get aboutMe.aspx
ok "resumes newest first" has 'r1b: c</p><p>r1a'
ok "resume2 newest first" has 'r2b: c</p><p>r2a'
ok "honor in both lists, newest first" count 'h2</p><p>h1' 2
get image.aspx
ok "image page" has '图片</h3>'

get 'productions.aspx?keyword=kw'
ok "first page holds 10 matches" count '<h4>' 10
ok "matches by title and content" has 'T1kw</h4>.*C4</h4>'
ok "no row that doesn't match" no other
ok "link to page 2" has "__doPostBack('AspNetPager1','2')"
post 'productions.aspx?keyword=kw' -d __EVENTTARGET=AspNetPager1 -d __EVENTARGUMENT=2
ok "page 2 holds the rest" has '^<h4>C5</h4><p>a kw</p><h4>C6</h4><p>a kw</p>$'
get productions.aspx
ok "no keyword lists every production" has '<h4>other</h4>'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
