/* Stand-in for the two calls of Windows' user32.dll that the client makes (041 WinShowAPI.AnimateWindow
 * on the login form, 044 frmMessage.ShowWindow for the reminder pop-up). Off Windows the windows are
 * Mono's own (System.Windows.Forms over X11), which native code reaches only through the running Mono:
 * ShowWindow finds the control of the handle (Control.FromHandle, through Mono's embedding API in this
 * process) and shows it (Visible = true; SW_HIDE 0 hides it), answering whether it was visible before,
 * as user32 does. AnimateWindow can't animate Mono's windows: with AW_HIDE it hides the window at once, as
 * the animation ends on Windows (the TopMost login form out of the way of the questions 切换用户 asks);
 * a showing animation answers FALSE (failed) and the form shows itself as before. Mono would otherwise map user32.dll to a library that lacks these entry
 * points and throw. Built by 044's project as libuser32.so beside the programs. */
#define _GNU_SOURCE
#include <dlfcn.h>

typedef void *(*image_loaded_fn)(const char *name);
typedef void *(*class_from_name_fn)(void *image, const char *name_space, const char *name);
typedef void *(*method_from_name_fn)(void *klass, const char *name, int param_count);
typedef void *(*runtime_invoke_fn)(void *method, void *obj, void **params, void **exc);
typedef void *(*object_unbox_fn)(void *obj);

#define AW_HIDE 0x10000

int ShowWindow(void *hWnd, int nCmdShow);

int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    if (!(dwFlags & AW_HIDE)) return 0;
    ShowWindow(hwnd, 0);
    return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    image_loaded_fn image_loaded = (image_loaded_fn)dlsym(RTLD_DEFAULT, "mono_image_loaded");
    class_from_name_fn class_from_name = (class_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_from_name");
    method_from_name_fn method_from_name = (method_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    runtime_invoke_fn invoke = (runtime_invoke_fn)dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    object_unbox_fn unbox = (object_unbox_fn)dlsym(RTLD_DEFAULT, "mono_object_unbox");
    if (!image_loaded || !class_from_name || !method_from_name || !invoke || !unbox) return 0;
    void *image = image_loaded("System.Windows.Forms");
    void *control_class = image ? class_from_name(image, "System.Windows.Forms", "Control") : 0;
    if (!control_class) return 0;

    void *exc = 0, *args[1] = { &hWnd };
    void *control = invoke(method_from_name(control_class, "FromHandle", 1), 0, args, &exc);
    if (!control || exc) return 0;
    void *was = invoke(method_from_name(control_class, "get_Visible", 0), control, 0, &exc);
    unsigned char visible = nCmdShow != 0;
    args[0] = &visible;
    invoke(method_from_name(control_class, "set_Visible", 1), control, args, &exc);
    return was && !exc ? *(unsigned char *)unbox(was) : 0;
}
