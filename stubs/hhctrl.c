/*
 * Stand-in for the HTML Help viewer (HHCtrl.ocx, export #14), which exists only on Windows.
 * App.config maps the import to this library under Mono. No help window exists here: the
 * request is written to standard error and 0 (no window) is returned.
 */
#include <stdio.h>

int HtmlHelp(int hwndCaller, const char *file, int command, long data)
{
	fprintf(stderr, "HtmlHelp: file=%s command=%d\n", file ? file : "(null)", command);
	return 0;
}
