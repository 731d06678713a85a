// Stand-in for the boost instantiations the original native code used (boost::function and its
// function_buffer, boost::algorithm finders and formatters, iterator ranges, exception info). A
// function object is a word whose zero value means empty; a finder's result is a pair of char
// pointers. Only what Module1 calls is here.
namespace boost
{
    public unsafe struct ByteBuffer { public sbyte* _Data; }
    public unsafe struct function_base { public void* _Manager; public detail.function.function_buffer _Functor; }
    public unsafe struct FinderFunction2 { public function_base f; }
    public unsafe struct FormatterFunction2 { public function_base f; }
    public unsafe struct FinderFunction { public function_base f; }
    public unsafe struct CompareFunction { public function_base f; }
    /// <summary>iterator_range&lt;const char*&gt;: begin and end.</summary>
    public unsafe struct iterator_range { public sbyte* _Begin, _End; }
    public unsafe struct bad_function_call { public std.exception e; }
    namespace algorithm
    {
        public unsafe struct AlgorithmBase { public function_base f; }
        public struct is_equal { }
        namespace detail
        {
            public unsafe struct DetailBase { public void* _Ptr; }
            /// <summary>A token finder: the character it looks for is its first byte.</summary>
            public struct TokenFinder { public sbyte _Token; }
        }
    }
    namespace detail
    {
        public unsafe struct FunctionWrapper { public void* _Ptr; }
        public unsafe struct FunctorRef { public void* _Ptr; }
        namespace function
        {
            public unsafe struct function_buffer { public void* obj_ptr, type, extra; }
            public struct function_obj_tag { }
            public enum functor_manager_operation_type { clone_functor_tag, move_functor_tag, destroy_functor_tag, check_functor_type_tag, get_functor_type_tag }
        }
    }
    namespace exception_detail
    {
        public unsafe struct error_info_container { public void* _Ptr; }
        public unsafe struct ErrorInfoHolder { public error_info_container* _Px; }
    }
    namespace lambda { public struct sl { } public struct sm { } public struct sn { } }
    namespace mpl { public struct gn { } }
    namespace range_detail { public struct uv { } }
}
