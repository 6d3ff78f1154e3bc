/*
 * Stand-in for the Windows print spooler (winspool.drv), for machines that have none.
 * It holds only the entry points that src/RawPrinterHelper.cs imports. The build puts it
 * beside RogueToolbox.exe as libwinspool.Drv.so, where Mono looks for DllImport("winspool.Drv").
 *
 * Each printer name keeps one TCP link to its embosser, opened by the first OpenPrinterA and
 * kept open across ClosePrinter, so what the embosser answers to one job is there for the next
 * ReadPrinter, as on the embosser's USB port. The embosser's address is a setting of this
 * machine: the environment variable WINSPOOL_DEVICE_URI when it is set, else the device URI
 * of the CUPS queue of that name (lpstat -v); both in the form socket://host:port.
 */
#define _GNU_SOURCE
#include <netdb.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef struct printer_link {
	char name[256];
	int fd;
	struct printer_link *next;
} printer_link;

static printer_link *links;

/* The device URI of the printer, e.g. "socket://127.0.0.1:9100"; 0 on success. */
static int device_uri(const char *name, char *uri, size_t size)
{
	const char *setting = getenv("WINSPOOL_DEVICE_URI");
	char command[600];
	FILE *lpstat;
	int found;

	if (setting != NULL && setting[0] != '\0') {
		snprintf(uri, size, "%s", setting);
		return 0;
	}
	if (strchr(name, '\'') != NULL)
		return -1;
	snprintf(command, sizeof command, "lpstat -v '%s' 2>/dev/null", name);
	lpstat = popen(command, "r");
	if (lpstat == NULL)
		return -1;
	found = fgets(uri, (int)size, lpstat) != NULL;
	pclose(lpstat);
	return found ? 0 : -1;
}

static int connect_printer(const char *name)
{
	char uri[512], host[256], port[16] = "9100";
	const char *p;
	size_t n;
	struct addrinfo hints, *found, *a;
	int fd = -1;

	if (device_uri(name, uri, sizeof uri) != 0 || (p = strstr(uri, "socket://")) == NULL)
		return -1;
	p += strlen("socket://");
	n = strcspn(p, ":/ \r\n");
	if (n == 0 || n >= sizeof host)
		return -1;
	memcpy(host, p, n);
	host[n] = '\0';
	if (p[n] == ':')
		snprintf(port, sizeof port, "%.*s", (int)strcspn(p + n + 1, "/ \r\n"), p + n + 1);

	memset(&hints, 0, sizeof hints);
	hints.ai_socktype = SOCK_STREAM;
	if (getaddrinfo(host, port, &hints, &found) != 0)
		return -1;
	for (a = found; a != NULL && fd < 0; a = a->ai_next) {
		fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
		if (fd >= 0 && connect(fd, a->ai_addr, a->ai_addrlen) != 0) {
			close(fd);
			fd = -1;
		}
	}
	freeaddrinfo(found);
	return fd;
}

static void drop_link(printer_link *link)
{
	close(link->fd);
	link->fd = -1;
}

/* A link whose embosser has gone away is dropped, to be opened anew. */
static int link_alive(printer_link *link)
{
	struct pollfd p = { link->fd, POLLRDHUP, 0 };

	if (poll(&p, 1, 0) > 0 && (p.revents & (POLLRDHUP | POLLHUP | POLLERR)) != 0) {
		drop_link(link);
		return 0;
	}
	return 1;
}

int OpenPrinterA(const char *name, void **handle, void *defaults)
{
	printer_link *link;

	(void)defaults;
	for (link = links; link != NULL && strcmp(link->name, name) != 0; link = link->next)
		;
	if (link == NULL) {
		link = calloc(1, sizeof *link);
		if (link == NULL)
			return 0;
		snprintf(link->name, sizeof link->name, "%s", name);
		link->fd = -1;
		link->next = links;
		links = link;
	}
	if (link->fd < 0 || !link_alive(link))
		link->fd = connect_printer(name);
	if (link->fd < 0)
		return 0;
	*handle = link;
	return 1;
}

/* The link stays open for the next job. */
int ClosePrinter(void *handle)
{
	return handle != NULL;
}

int StartDocPrinterA(void *handle, int level, void *docinfo)
{
	(void)level;
	(void)docinfo;
	return handle != NULL;
}

int EndDocPrinter(void *handle)
{
	return handle != NULL;
}

int StartPagePrinter(void *handle)
{
	return handle != NULL;
}

int EndPagePrinter(void *handle)
{
	return handle != NULL;
}

int WritePrinter(void *handle, const void *bytes, int count, int *written)
{
	printer_link *link = handle;
	int done = 0;
	ssize_t n;

	while (done < count) {
		n = send(link->fd, (const char *)bytes + done, (size_t)(count - done), MSG_NOSIGNAL);
		if (n <= 0) {
			drop_link(link);
			break;
		}
		done += (int)n;
	}
	*written = done;
	return done == count;
}

/* What has arrived: waits up to 200 ms for the first bytes, then reads on while more follow
   within 50 ms. Nothing waiting reads as 0 bytes. */
int ReadPrinter(void *handle, void *buffer, int size, int *read)
{
	printer_link *link = handle;
	int got = 0, wait = 200;
	ssize_t n;

	while (got < size && link->fd >= 0) {
		struct pollfd p = { link->fd, POLLIN, 0 };
		if (poll(&p, 1, wait) <= 0)
			break;
		n = recv(link->fd, (char *)buffer + got, (size_t)(size - got), 0);
		if (n <= 0) {
			drop_link(link);
			break;
		}
		got += (int)n;
		wait = 50;
	}
	*read = got;
	return 1;
}
