/* Stand-in for Windows' user32.dll, of which the laboratory calls only MessageBeep: there is no
 * Windows sound device here, so the beep is a terminal bell on stderr. Built to libuser32.so beside
 * the program and the tests' assemblies by user32.targets, where Mono's DllImport("user32.dll")
 * finds it. */
#include <stdio.h>

int MessageBeep(unsigned int uType)
{
  (void)uType;
  fputc('\a', stderr);
  return 1;
}
