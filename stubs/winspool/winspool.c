/*
 * Stand-in for the Windows spooler (winspool.drv) on Linux: the calls that raw printing makes
 * (OpenPrinterA, StartDocPrinterA, WritePrinter, EndDocPrinter, ClosePrinter). The bytes of a
 * document go to a temporary file, and EndDocPrinter hands that file to CUPS as a raw job
 * (lp -d PRINTER -o raw). Built as libwinspool.drv.so; Mono finds it through LD_LIBRARY_PATH.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

struct printer {
	char name[256];
	char file[64];
	FILE *doc;
};

int OpenPrinterA(const char *name, struct printer **handle, void *defaults)
{
	struct printer *p;
	(void)defaults;
	if (name == NULL || *name == 0 || strlen(name) >= sizeof p->name)
		return 0;
	p = calloc(1, sizeof *p);
	if (p == NULL)
		return 0;
	strcpy(p->name, name);
	*handle = p;
	return 1;
}

int StartDocPrinterA(struct printer *p, int level, void *info)
{
	int fd;
	(void)level;
	(void)info;
	strcpy(p->file, "/tmp/winspool-XXXXXX");
	fd = mkstemp(p->file);
	if (fd < 0)
		return 0;
	p->doc = fdopen(fd, "wb");
	return p->doc != NULL;
}

int WritePrinter(struct printer *p, const void *data, int count, int *written)
{
	*written = p->doc ? (int)fwrite(data, 1, count, p->doc) : 0;
	return *written == count;
}

int EndDocPrinter(struct printer *p)
{
	pid_t pid;
	int status = -1;
	if (p->doc == NULL || fclose(p->doc) != 0)
		return 0;
	p->doc = NULL;
	pid = fork();
	if (pid == 0) {
		execlp("lp", "lp", "-s", "-d", p->name, "-o", "raw", p->file, (char *)NULL);
		_exit(127);
	}
	if (pid > 0)
		waitpid(pid, &status, 0);
	unlink(p->file);
	return pid > 0 && WIFEXITED(status) && WEXITSTATUS(status) == 0;
}

int ClosePrinter(struct printer *p)
{
	if (p->doc)
		fclose(p->doc);
	free(p);
	return 1;
}
