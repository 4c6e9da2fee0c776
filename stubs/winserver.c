/*
 * Stands in for the Windows-mode servers, PRIRARO (priraro.exe) and NewCS (newcs.exe), that the
 * program starts, finds by process name and stops on this machine.
 *
 *     gcc -o DIR/priraro.exe stubs/winserver.c && cp DIR/priraro.exe DIR/newcs.exe
 *
 * A native executable, so that Mono's Process.GetProcessesByName sees it by its file name without
 * ".exe" (a script would be named after its interpreter). Started with `-C FILE` it reads that
 * config file (and ends with an error when it is missing, as a server does); it then writes a
 * line "NAME started (pid N)" to NAME.log in its working folder and runs until it is stopped,
 * writing "NAME stopped" when it is ended with SIGTERM or SIGINT (the program's Process.Kill
 * sends SIGKILL, which ends it without a word: `pgrep -a NAME` shows whether it runs).
 */
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

static char name[256];

static void note(const char *what)
{
	char path[300];
	FILE *f;
	snprintf(path, sizeof path, "%s.log", name);
	f = fopen(path, "a");
	if (f == NULL) return;
	fprintf(f, "%s %s (pid %d)\n", name, what, (int)getpid());
	fclose(f);
}

static void stop(int sig)
{
	(void)sig;
	note("stopped");
	_exit(0);
}

int main(int argc, char **argv)
{
	const char *base = strrchr(argv[0], '/');
	char *dot;
	int i;
	snprintf(name, sizeof name, "%s", base ? base + 1 : argv[0]);
	dot = strrchr(name, '.');
	if (dot != NULL) *dot = '\0';
	for (i = 1; i + 1 < argc; i++) {
		if (strcmp(argv[i], "-C") == 0 && access(argv[i + 1], R_OK) != 0) {
			fprintf(stderr, "%s: can't read config %s\n", name, argv[i + 1]);
			return 1;
		}
	}
	signal(SIGTERM, stop);
	signal(SIGINT, stop);
	note("started");
	for (;;) pause();
}
