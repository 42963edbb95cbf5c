/* Stand-in for Windows' user32.dll, which Linux does not have: it holds only the function
   that Program.Main calls. Mono loads it as libuser32.so from LD_LIBRARY_PATH. */
int SetProcessDPIAware(void)
{
    return 1;
}
