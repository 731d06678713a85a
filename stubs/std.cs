// Stand-in for the C++ standard library instantiations the original native code used (std::string,
// std::vector, std::map, iterators, allocators). Only the layouts and members that Module1 and
// COpenGL call are written here: a string is a 40-byte block (data, size, capacity), a vector keeps
// its begin pointer in the first word, a map is a sorted list of nodes whose value starts 24 bytes
// into the node. Memory comes from the C runtime replacement (Module1.@new / Module1.delete).
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>std::string: 40 bytes, data pointer first.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public unsafe struct basic_string
    {
        public sbyte* _Ptr;
        public ulong _Mysize;
        public ulong _Myres;

        public override string ToString() => _Ptr == null ? "" : new string(_Ptr, 0, (int)_Mysize);

        /// <summary>Replaces the contents of s with the characters of v.</summary>
        public static void assign(basic_string* s, string v)
        {
            s->_Mysize = 0;
            foreach (char c in v) OpenGLForm.Module1.StringAppendChars(s, 1, (sbyte)c);
        }
    }

    /// <summary>std::vector: begin, end and capacity pointers.</summary>
    public unsafe struct VectorBase { public byte* _Myfirst, _Mylast, _Myend; }
    public unsafe struct ChainIdList { public VectorBase v; }
    public unsafe struct SnapShotBuffer { public VectorBase v; }
    public unsafe struct IntContainer { public VectorBase v; }
    public unsafe struct CharPointerList { public VectorBase v; }
    public unsafe struct AtomList { public VectorBase v; }
    public unsafe struct IntersectionPointList { public VectorBase v; }
    public unsafe struct FloatList { public VectorBase v; }

    /// <summary>Iterators: one raw pointer.</summary>
    public unsafe struct CharConstIterator { public void* _Ptr; }
    public unsafe struct CharIterator { public void* _Ptr; }
    public unsafe struct StringIterator { public void* _Ptr; }
    public unsafe struct NodeIterator { public void* _Ptr; }
    public unsafe struct ChainIdIterator { public void* _Ptr; }
    public unsafe struct ChainIdConstIterator { public void* _Ptr; }
    public unsafe struct SnapShotIterator { public void* _Ptr; }
    public unsafe struct SnapShotConstIterator { public void* _Ptr; }
    public unsafe struct AtomIterator { public void* _Ptr; }
    public unsafe struct AtomConstIterator { public void* _Ptr; }
    public unsafe struct FloatConstIterator { public void* _Ptr; }
    public unsafe struct FloatIterator { public void* _Ptr; }
    public unsafe struct FloatVectorMapConstIterator { public void* _Ptr; }
    public unsafe struct LongMapConstIterator { public void* _Ptr; }
    public unsafe struct LongMapUncheckedIterator { public void* _Ptr; }
    public unsafe struct FloatVectorMapUncheckedIterator { public void* _Ptr; }
    public unsafe struct LongMapIterator { public void* _Ptr; }
    public unsafe struct FloatVectorMapIterator { public void* _Ptr; }
    public unsafe struct ContainerProxy { public void* _Ptr; }
    public unsafe struct StringLess { public void* _Ptr; }

    public struct _Scalar_ptr_iterator_tag { }
    public struct _Nonscalar_ptr_iterator_tag { }
    public struct random_access_iterator_tag { }

    /// <summary>Allocators and other stateless helpers.</summary>
    public struct Allocator { }
    public struct IntAllocator { }
    public struct VectorAllocator { }
    public struct AtomAllocator { }
    public struct IntersectionAllocator { }
    public struct oq { }
    public struct LongNodeAllocator { }
    public struct FloatVectorNodeAllocator { }
    public struct rh { }
    public struct sv { }
    public struct sw { }
    public struct sx { }
    public struct uy { }
    public struct gr { }
    public struct pn { }
    public struct qy { }
    public struct ChainIdValue { }
    public struct SnapShotValue { }
    public struct AtomValue { }
    public struct IntersectionValue { }
    public struct _Container_base0 { }
    public unsafe struct _Container_base12 { public void* _Myproxy; }
    public unsafe struct _Iterator_base12 { public void* _Myproxy; }
    public unsafe struct _Exception_ptr { public void* _Ptr; }
    public unsafe struct exception { public sbyte* _Mywhat; }
    public struct FillChar { public sbyte _Ch; }
    /// <summary>ios_base: the format flags word first.</summary>
    public struct ios_base { public int _Fmtfl; }
    public unsafe struct StringBuffer { public struct _Bxty { public fixed sbyte _Buf[16]; } }

    /// <summary>A list whose nodes begin with their next pointer.</summary>
    public unsafe struct oo { public _Node* _Myhead; public ulong _Mysize; public struct _Node { public _Node* _Next; } }

    /// <summary>Map nodes: three link words, then the value at byte 24.</summary>
    public unsafe struct MapNode { public MapNode* _Next, _Prev, _Unused; }
    public unsafe struct FloatVectorMapTree { public MapNode* _Myhead; public ulong _Mysize; public struct _Node { public MapNode n; } }
    public unsafe struct LongMapTree { public MapNode* _Myhead; public ulong _Mysize; public struct _Node { public MapNode n; } }

    /// <summary>map&lt;string, vector&lt;float&gt;&gt; (FloatVectorMap, with the same layout as FloatVectorMapContainer and FloatVectorMapList) and its value pair (FloatVectorPair, FloatVectorMapValue).</summary>
    public struct FloatVectorMap { public FloatVectorMapTree _Tree; }
    public struct FloatVectorMapContainer { public FloatVectorMapTree _Tree; }
    public struct FloatVectorMapList { public FloatVectorMapTree _Tree; }
    public struct FloatVectorPair { public basic_string first; public FloatList second; }
    public struct FloatVectorMapValue { public basic_string first; public FloatList second; }

    /// <summary>map&lt;string, long&gt; (LongMap, with the same layout as LongMapContainer and LongMapList) and its value pair (LongMapValue).</summary>
    public struct LongMap { public LongMapTree _Tree; }
    public struct LongMapContainer { public LongMapTree _Tree; }
    public struct LongMapList { public LongMapTree _Tree; }
    public struct LongMapValue { public basic_string first; public long second; }
}

// Allocator blocks of the standard library: stateless.
public struct StdBlockAlpha { }
public struct StdBlockBeta { }
public struct StdBlockGamma { }
public struct LongPairAllocator { }
public struct FloatAllocator { }
public struct FloatVectorPairAllocator { }
public struct WideCharAllocator { }
public struct CharPointerAllocator { }
