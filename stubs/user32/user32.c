/* Stand-in for the Windows user32.dll hotkey calls, which Linux lacks. RegisterHotKey and
   UnregisterHotKey register nothing and report success, so PromiseMail's own P/Invoke runs under
   Mono. Built as libuser32.dll.so, the name under which Mono looks up "user32.dll". */
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
