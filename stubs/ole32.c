/* Stand-in for Windows' ole32.dll: Mono creates a [ComImport] class through
   CoCreateInstance, and this one hands it the MQMAIL server stand-in of
   MqMailServer.dll, called through the running Mono (never link libmono). */
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

int CoCreateInstance(void *clsid, void *outer, unsigned int context, void *iid, void **unknown)
{
	MonoAssembly *assembly = mono_assembly_load_with_partial_name("MqMailServer", NULL);
	MonoClass *server = mono_class_from_name(mono_assembly_get_image(assembly), "MQMAILLib", "MqMailServer");
	MonoMethod *create = mono_class_get_method_from_name(server, "Create", 0);
	*unknown = *(void **)mono_object_unbox(mono_runtime_invoke(create, NULL, NULL, NULL));
	return 0;
}
