# Builds the code-behind and serves the site with Mono's FastCGI server behind nginx.
PORT ?= 8080
SITE ?= $(CURDIR)/src/masterpages
DLL = src/masterpages/bin/MasterPages.dll

all: $(DLL)

$(DLL): $(wildcard src/masterpages/*.cs)
	mkdir -p $(@D)
	mcs -t:library -r:System.Web.dll -out:$@ $^

# Serves SITE on 127.0.0.1:PORT, the FastCGI server on PORT+1, until Ctrl-C.
run: all
	@t=$$(mktemp -d) && f=$$(($(PORT) + 1)) && \
	echo "daemon off; pid $$t/nginx.pid; error_log stderr; events {} http { access_log off; \
	server { listen 127.0.0.1:$(PORT); root $(SITE); location / { include /etc/nginx/fastcgi.conf; \
	fastcgi_pass 127.0.0.1:$$f; } } }" > $$t/nginx.conf && \
	{ fastcgi-mono-server4 /applications=/:$(SITE) /socket=tcp:127.0.0.1:$$f & } && \
	trap "kill $$!; rm -r $$t" EXIT && trap exit INT TERM && nginx -c $$t/nginx.conf

test: all
	tests/run.sh

.PHONY: all run test
