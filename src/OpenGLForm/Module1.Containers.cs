/*
 * Small unsafe pointer helpers for several containers: float lists, lists of byte-string pointers,
 * two string-keyed tree maps (the FloatVectorMap and LongMap types), and slots holding Atom,
 * IntersectionPoint or int values. Iterators are handled as one pointer stored in their first
 * eight bytes, and the helpers read, set, advance, compare or zero that pointer. In the map
 * helpers, a node's value starts 24 bytes into the node and begins with its key. Copy helpers
 * share one guarded pattern: copy into the destination when it is non-null, and in a finally block
 * free the destination only if the copy did not finish. Many allocator, tag, destroy and identity
 * helpers have empty bodies or return an argument unchanged. A few standalone wrappers cover C
 * math, wide-char moves, strcpy_s, arcball mapping and a haptics callback.
 */
using std;

namespace OpenGLForm {
internal partial class Module1 {
    /// <summary>
    /// Copies the Atom pointer stored at _Src into the slot _Pdest, but only when _Pdest is
    /// non-null. The allocator argument is never read. _Src is dereferenced only on that non-null
    /// path, so a null source paired with a null destination is never touched.
    /// </summary>
    internal static unsafe void ConstructAtomPointer(StdBlockBeta* _Alval, Atom** _Pdest, Atom** _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            // Reached only after the assignment returns. If the assignment throws, the flag stays
            // false and the finally block frees _Pdest. A null _Pdest also reaches this line, so
            // no cleanup runs for it.
            constructed = true;
        } finally {
            // The finally block runs on every exit from the try, but only an unfinished copy
            // leaves constructed false.
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    /// <summary>
    /// Same guarded copy as ConstructAtomPointer.
    /// </summary>
    internal static unsafe void ConstructAtomPointerChecked(StdBlockBeta* _Alval, Atom** _Pdest, Atom** _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            // The flag logic is the same as in ConstructAtomPointer. A change to one of these copy
            // helpers should be mirrored in the others, since callers may use either one.
            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    /// <summary>
    /// Empty body. No Atom pointer between _First and _Last is read, cleared or freed, and the
    /// allocator is unused, so the Atoms they point to stay allocated.
    /// </summary>
    internal static unsafe void DestroyAtomRange(Atom** _First, Atom** _Last, StdBlockBeta* _Al) {
    }
    /// <summary>
    /// Empty body, like DestroyAtomRange, but for IntersectionPoint pointers. The range and the
    /// allocator are left untouched.
    /// </summary>
    internal static unsafe void DestroyIntersectionPointRange(IntersectionPoint** _First, IntersectionPoint** _Last, StdBlockGamma* _Al) {
    }
    /// <summary>
    /// Empty body. The node at _Pdest is neither destroyed nor freed.
    /// </summary>
    internal static unsafe void DestroyNode(std.oq* _Alval, std.oo._Node* _Pdest) {
    }
    /// <summary>
    /// Returns self unchanged. The other allocator is ignored, so no allocator state is copied
    /// across.
    /// </summary>
    internal static unsafe std.oq* ForwardAllocator(std.oq* self, StdBlockAlpha* other) {
        return self;
    }
    /// <summary>
    /// Forwards to StringInsert with a start of 0 and the largest count, ulong.MaxValue, for
    /// _Right. It returns whatever pointer StringInsert gives back.
    /// </summary>
    internal static unsafe basic_string* SearchRange(basic_string* self, ulong _Off, basic_string* _Right) {
        return StringInsert(self, _Off, _Right, 0ul, ulong.MaxValue);
    }
    /// <summary>
    /// Guarded copy for a single int. For example, if *_Val is 7 and _Ptr is non-null, *_Ptr
    /// becomes 7. With a null _Ptr, nothing is read or written.
    /// </summary>
    internal static unsafe void ConstructIntPointer(IntAllocator* self, int* _Ptr, int* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Same guarded copy of an Atom pointer. The allocator parameter is unused.
    /// </summary>
    internal static unsafe void ConstructAtomSlot(StdBlockBeta* allocator, Atom** _Ptr, Atom** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Empty body. The node is not released here.
    /// </summary>
    internal static unsafe void ReleaseNode(std.oq* allocator, std.oo._Node* _Ptr) {
    }
    /// <summary>
    /// Treats each iterator as holding an Atom** in its first eight bytes. Subtracting the raw
    /// addresses gives a byte difference. The shift runs after the subtraction, because C# ranks -
    /// above &gt;&gt;, and divides by 8, the size of one pointer. Example: 0x1040 − 0x1000 = 64
    /// bytes, and 64 &gt;&gt; 3 = 8 elements. A negative difference stays negative, since &gt;&gt;
    /// on long is arithmetic: −64 gives −8.
    /// </summary>
    internal static unsafe long PointerDistance(std.AtomIterator* self, std.AtomConstIterator* _Right) {
        return *(long*)self - *(long*)_Right >> 3;
    }
    /// <summary>
    /// Same byte-difference-over-eight formula for two const iterators. The result only means
    /// something when both point into the same pointer buffer.
    /// </summary>
    internal static unsafe long ElementDistance(std.AtomConstIterator* self, std.AtomConstIterator* _Right) {
        return *(long*)self - *(long*)_Right >> 3;
    }
    /// <summary>
    /// Empty body. Neither iterator is changed.
    /// </summary>
    internal static unsafe void ResetIterator(std.AtomConstIterator* self, std.AtomConstIterator* other) {
    }
    internal static unsafe Atom** UnwrapAtomPointer(Atom** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Guarded pointer copy with the same null-destination and finally rules as
    /// ConstructAtomPointer.
    /// </summary>
    internal static unsafe void AssignAtomPointer(StdBlockBeta* allocator, Atom** _Ptr, Atom** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    internal static unsafe Atom** CopyAtomPointer(Atom** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns a default-valued tag and ignores both pointers. The tag holds no data, so only its
    /// type can matter to a caller.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag SelectScalarIteratorTag(Atom** first, Atom** last) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Empty body. Nothing in the range is visited, whatever tag is passed.
    /// </summary>
    internal static unsafe void DestroyAtomRangeTagged(Atom** _First, Atom** _Last, StdBlockBeta* _Al, std._Scalar_ptr_iterator_tag tag) {
    }
    /// <summary>
    /// Like SelectScalarIteratorTag, but for IntersectionPoint ranges. The arguments are unused.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag SelectIntersectionIteratorTag(IntersectionPoint** first, IntersectionPoint** last) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyIntersectionRangeTagged(IntersectionPoint** _First, IntersectionPoint** _Last, StdBlockGamma* _Al, std._Scalar_ptr_iterator_tag tag) {
    }
    /// <summary>
    /// Guarded copy without an allocator parameter. The null check and finally cleanup are the same
    /// as in the allocator versions.
    /// </summary>
    internal static unsafe void AssignAtomPointerRaw(Atom** _Ptr, Atom** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Empty body. The node is left as it is.
    /// </summary>
    internal static unsafe void DestroyNodeRaw(std.oo._Node* _Ptr) {
    }
    /// <summary>
    /// Reads the first eight bytes of the iterator as the Atom** it stores. No range or null check
    /// is made.
    /// </summary>
    internal static unsafe Atom** GetFirstAtomPointer(std.AtomIterator* self) {
        return *(Atom***)self;
    }
    /// <summary>
    /// Ignores its argument and always returns a null Atom**.
    /// </summary>
    internal static unsafe Atom** NullAtomPointer(Atom** value) {
        return null;
    }
    /// <summary>
    /// Three-step swap through a temporary. Both slots must be non-null. If both point to the same
    /// slot, the stored value is unchanged.
    /// </summary>
    internal static unsafe void SwapAtomPointers(Atom** _Left, Atom** _Right) {
        Atom* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }
    internal static unsafe Atom** AddressOfAtomPointer(Atom** _Src) {
        return _Src;
    }
    /// <summary>
    /// Ignores the Atom** argument and returns a null long*, a different pointer type from the
    /// input.
    /// </summary>
    internal static unsafe long* NullLongPointer(Atom** value) {
        return null;
    }
    /// <summary>
    /// Same body as SwapAtomPointers, with the same non-null requirement.
    /// </summary>
    internal static unsafe void ExchangeAtomPointers(Atom** _Left, Atom** _Right) {
        Atom* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }
    internal static unsafe Atom*** IdentityAtomPointerPointer(Atom*** _Arg) {
        return _Arg;
    }
    internal static unsafe Atom** IdentityAtomPointerRef(Atom** _Arg) {
        return _Arg;
    }
    internal static unsafe int* IdentityIntPointer(int* _Val) {
        return _Val;
    }
    /// <summary>
    /// Single-precision floor through floorf. It rounds toward negative infinity, so −1.5f gives
    /// −2f and 2.7f gives 2f.
    /// </summary>
    internal static float floor(float _X) {
        return floorf(_X);
    }
    /// <summary>
    /// Compares only the node pointers held in the first eight bytes. Two iterators on the same
    /// node are equal, whatever else they contain.
    /// </summary>
    internal static unsafe bool PointerEquals(std.LongMapConstIterator* self, std.LongMapConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    internal static unsafe bool PointerNotEquals(std.LongMapConstIterator* self, std.LongMapConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }
    /// <summary>
    /// Returns the node pointer stored at offset 0 of the iterator.
    /// </summary>
    internal static unsafe std.LongMapTree._Node* GetNodeFromPointer(std.LongMapUncheckedIterator* self) {
        return *(std.LongMapTree._Node**)self;
    }
    internal static unsafe std.LongMapValue* IdentityLongMapValue(std.LongMapValue* _Val) {
        return _Val;
    }
    /// <summary>
    /// The count is ignored. A single delete of _Ptr is done, whatever count is passed.
    /// </summary>
    internal static unsafe void DeallocateNode(std.LongNodeAllocator* allocator, std.LongMapTree._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    /// <summary>
    /// Clears the iterator by reinterpreting it as the unchecked kind. This relies on both kinds
    /// keeping their node pointer at offset 0. Returns self so calls can chain.
    /// </summary>
    internal static unsafe std.LongMapConstIterator* ResetPointer(std.LongMapConstIterator* self) {
        ClearLongMapIterator((std.LongMapUncheckedIterator*)self);
        return self;
    }
    /// <summary>
    /// Stores _Pnode in the first eight bytes. _Plist is not recorded, so the iterator keeps no
    /// link to its list.
    /// </summary>
    internal static unsafe std.LongMapUncheckedIterator* SetNodeLink(std.LongMapUncheckedIterator* self, std.LongMapTree._Node* _Pnode, std.LongMapList* _Plist) {
        *(std.LongMapTree._Node**)self = _Pnode;
        return self;
    }
    /// <summary>
    /// Same store as SetNodeLink, on a const iterator. _Plist is ignored.
    /// </summary>
    internal static unsafe std.LongMapConstIterator* AssignNodeLink(std.LongMapConstIterator* self, std.LongMapTree._Node* _Pnode, std.LongMapList* _Plist) {
        *(std.LongMapTree._Node**)self = _Pnode;
        return self;
    }
    /// <summary>
    /// Same store again, on a mutable iterator.
    /// </summary>
    internal static unsafe std.LongMapIterator* AssignNodeLinkHeader(std.LongMapIterator* self, std.LongMapTree._Node* _Pnode, std.LongMapList* _Plist) {
        *(std.LongMapTree._Node**)self = _Pnode;
        return self;
    }
    /// <summary>
    /// Reinterprets the node's address as the address of its first pointer-sized field. No memory
    /// is read.
    /// </summary>
    internal static unsafe std.LongMapTree._Node** CastNodeToNodePointer(std.LongMapTree._Node* _Pnode) {
        return (std.LongMapTree._Node**)_Pnode;
    }
    /// <summary>
    /// Forwards to EmptyLongMap, treating the container and the map as the same object at the same
    /// address.
    /// </summary>
    internal static unsafe void InitLongMapContainer(std.LongMapContainer* self) {
        EmptyLongMap((std.LongMap*)self);
    }
    /// <summary>
    /// Compares raw node pointers at offset 0, as PointerEquals does for the other map.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.FloatVectorMapConstIterator* self, std.FloatVectorMapConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    internal static unsafe bool IteratorNotEquals(std.FloatVectorMapConstIterator* self, std.FloatVectorMapConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }
    /// <summary>
    /// Returns the node pointer stored at offset 0 of the iterator.
    /// </summary>
    internal static unsafe std.FloatVectorMapTree._Node* GetNodeHead(std.FloatVectorMapUncheckedIterator* self) {
        return *(std.FloatVectorMapTree._Node**)self;
    }
    /// <summary>
    /// Empty body. Self is left unchanged.
    /// </summary>
    internal static unsafe void ClearState(std.pn* self) {
    }
    /// <summary>
    /// Empty body. The floats between _First and _Last are not touched.
    /// </summary>
    internal static unsafe void DestroyFloatRangeTagged(float* _First, float* _Last, FloatAllocator* _Al, std._Scalar_ptr_iterator_tag tag) {
    }
    /// <summary>
    /// Returns a default tag and ignores both pointers.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag SelectFloatIteratorTag(float* first, float* last) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyFloatRange(float* _First, float* _Last, FloatAllocator* _Al) {
    }
    /// <summary>
    /// Empty body. The list is not changed, and nothing between _First and _Last is read.
    /// </summary>
    internal static unsafe void AssignFloatRange(std.FloatList* self, float* _First, float* _Last) {
    }
    /// <summary>
    /// The count is ignored. One delete of _Ptr releases the block.
    /// </summary>
    internal static unsafe void DeallocateFloat(FloatAllocator* allocator, float* _Ptr, ulong count) {
        delete(_Ptr);
    }
    /// <summary>
    /// Destroys the pair in place by reinterpreting the map value as a FloatVectorPair. The memory
    /// is not freed.
    /// </summary>
    internal static unsafe void ResetStorage(std.FloatVectorMapValue* self) {
        DestroyFloatVectorPair((std.FloatVectorPair*)self);
    }
    /// <summary>
    /// Destroys the pair held by self, then frees self only when bit 0 of flags is set. Flags 1 or
    /// 3 free it; flags 0 or 2 do not. The address passed in is returned either way, so a caller
    /// that set bit 0 must not read through the result.
    /// </summary>
    internal static unsafe void* ReleaseStorage(std.FloatVectorMapValue* self, uint flags) {
        DestroyFloatVectorPair((std.FloatVectorPair*)self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
    internal static unsafe void FinalizeStorage(std.FloatVectorMapValue* _Ptr) {
        DestroyFloatVectorPair((std.FloatVectorPair*)_Ptr);
    }
    /// <summary>
    /// Like FinalizeStorage, this destroys the pair in place without freeing its memory. The
    /// allocator is unused.
    /// </summary>
    internal static unsafe void FinalizeStorageFrom(FloatVectorPairAllocator* allocator, std.FloatVectorMapValue* _Ptr) {
        DestroyFloatVectorPair((std.FloatVectorPair*)_Ptr);
    }
    /// <summary>
    /// Same in-place destruction. _Alval is not read.
    /// </summary>
    internal static unsafe void FinalizeStorageTo(FloatVectorPairAllocator* _Alval, std.FloatVectorMapValue* _Pdest) {
        DestroyFloatVectorPair((std.FloatVectorPair*)_Pdest);
    }
    internal static unsafe std.FloatVectorMapValue* IdentityStorage(std.FloatVectorMapValue* _Val) {
        return _Val;
    }
    /// <summary>
    /// The count is ignored. One delete releases the node.
    /// </summary>
    internal static unsafe void DeallocateNodeList(std.FloatVectorNodeAllocator* allocator, std.FloatVectorMapTree._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    /// <summary>
    /// Clears the iterator through ClearFloatVectorMapIterator, relying on both iterator kinds
    /// storing the node pointer at offset 0.
    /// </summary>
    internal static unsafe std.FloatVectorMapConstIterator* ResetIteratorLink(std.FloatVectorMapConstIterator* self) {
        ClearFloatVectorMapIterator((std.FloatVectorMapUncheckedIterator*)self);
        return self;
    }
    /// <summary>
    /// Stores _Pnode at offset 0 and ignores _Plist.
    /// </summary>
    internal static unsafe std.FloatVectorMapUncheckedIterator* SetNodeHead(std.FloatVectorMapUncheckedIterator* self, std.FloatVectorMapTree._Node* _Pnode, std.FloatVectorMapList* _Plist) {
        *(std.FloatVectorMapTree._Node**)self = _Pnode;
        return self;
    }
    internal static unsafe std.FloatVectorMapConstIterator* SetIteratorNode(std.FloatVectorMapConstIterator* self, std.FloatVectorMapTree._Node* _Pnode, std.FloatVectorMapList* _Plist) {
        *(std.FloatVectorMapTree._Node**)self = _Pnode;
        return self;
    }
    /// <summary>
    /// Same store as SetNodeHead, on a mutable iterator.
    /// </summary>
    internal static unsafe std.FloatVectorMapIterator* SetHeadLink(std.FloatVectorMapIterator* self, std.FloatVectorMapTree._Node* _Pnode, std.FloatVectorMapList* _Plist) {
        *(std.FloatVectorMapTree._Node**)self = _Pnode;
        return self;
    }
    /// <summary>
    /// Reinterprets the node's address as a pointer to its first field. Nothing is dereferenced.
    /// </summary>
    internal static unsafe std.FloatVectorMapTree._Node** CastNodeToNodeSlot(std.FloatVectorMapTree._Node* _Pnode) {
        return (std.FloatVectorMapTree._Node**)_Pnode;
    }
    /// <summary>
    /// Destroys the map by treating the container address as the map itself.
    /// </summary>
    internal static unsafe void FinalizeContainer(std.FloatVectorMapContainer* self) {
        DestroyFloatVectorMap((std.FloatVectorMap*)self);
    }
    /// <summary>
    /// Absolute value through System.Math.Abs. −3.5 gives 3.5.
    /// </summary>
    internal static double abs(double _X) {
        return System.Math.Abs(_X);
    }
    /// <summary>
    /// Casts the untyped user data to Haptics* and runs one HapticsStep on it. The pointer must
    /// really address a Haptics object, since no type check is possible. Returns 1 regardless of
    /// what the step did.
    /// </summary>
    internal static unsafe uint touchMesh(void* pUserData) {
        HapticsStep((Haptics*)pUserData);
        return 1u;
    }
    /// <summary>
    /// Reinterprets the address as a double*. Nothing is read or converted.
    /// </summary>
    internal static unsafe double* CastToDoublePointer(lx* value) {
        return (double*)value;
    }
    /// <summary>
    /// Copies through __ExceptionPtrCopy and returns self so assignments can chain.
    /// </summary>
    internal static unsafe std._Exception_ptr* AssignExceptionPointer(std._Exception_ptr* self, std._Exception_ptr* _Rhs) {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }
    /// <summary>
    /// The count is in chars, but memmove counts bytes, so _N is doubled for C#'s two-byte char:
    /// moving 5 chars moves 10 bytes. memmove handles overlapping ranges. A count above
    /// ulong.MaxValue / 2 wraps in the multiplication.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N) {
        return (char*)memmove(_S1, _S2, _N * 2ul);
    }
    /// <summary>
    /// Same doubling of the char count into bytes as wmemmove.
    /// </summary>
    internal static unsafe char* MoveCharBuffer(char* _First1, char* _First2, ulong _Count) {
        return (char*)memmove(_First1, _First2, _Count * 2ul);
    }
    /// <summary>
    /// Copies exactly one 16-bit code unit from _Right to _Left.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right) {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    /// <summary>
    /// Copies the first eight bytes of _Parent into self only when _Parent is non-null. A null
    /// parent leaves self as it was.
    /// </summary>
    internal static unsafe void SetIteratorContainer(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(long*)self = *(long*)_Parent;
        }
    }
    internal static unsafe std.qy* AssignState(std.qy* self, std.qy* other) {
        return self;
    }
    internal static unsafe boost.lambda.sl* LambdaSlReference(boost.lambda.sl* self) {
        return self;
    }
    internal static unsafe boost.lambda.sm* LambdaSmReference(boost.lambda.sm* self) {
        return self;
    }
    internal static unsafe boost.lambda.sn* LambdaSnReference(boost.lambda.sn* self) {
        return self;
    }
    /// <summary>
    /// Assigns through AssignFloatVectorMap, treating each container as the map at the same
    /// address. Returns self so assignments can chain.
    /// </summary>
    internal static unsafe std.FloatVectorMapContainer* AssignContainer(std.FloatVectorMapContainer* self, std.FloatVectorMapContainer* _Right) {
        AssignFloatVectorMap((std.FloatVectorMap*)self, (std.FloatVectorMap*)_Right);
        return self;
    }
    /// <summary>
    /// Same pattern for LongMap containers, through AssignLongMap.
    /// </summary>
    internal static unsafe std.LongMapContainer* AssignLongMapContainer(std.LongMapContainer* self, std.LongMapContainer* _Right) {
        AssignLongMap((std.LongMap*)self, (std.LongMap*)_Right);
        return self;
    }
    /// <summary>
    /// Returns self. The allocator argument is not read.
    /// </summary>
    internal static unsafe std.sv* InitializeSv(std.sv* self, WideCharAllocator* _Al) {
        return self;
    }
    internal static unsafe void ResetSv(std.sv* self) {
    }
    /// <summary>
    /// Returns self unchanged. No allocator state is copied.
    /// </summary>
    internal static unsafe WideCharAllocator* AssignWideCharAllocator(WideCharAllocator* self, WideCharAllocator* other) {
        return self;
    }
    /// <summary>
    /// The count is ignored. One delete frees the character buffer.
    /// </summary>
    internal static unsafe void DeallocateChars(WideCharAllocator* allocator, char* _Ptr, ulong count) {
        delete(_Ptr);
    }
    /// <summary>
    /// Nothing is read from self and nothing is written into result. The caller's buffer is
    /// returned as it was.
    /// </summary>
    internal static unsafe std.StringLess* FloatVectorMapKeyComp(std.FloatVectorMap* self, std.StringLess* result) {
        return result;
    }
    internal static unsafe FloatVectorPairAllocator* AssignFloatVectorPairAllocator(FloatVectorPairAllocator* self, FloatVectorPairAllocator* other) {
        return self;
    }
    /// <summary>
    /// Same as FloatVectorMapKeyComp: result is returned untouched.
    /// </summary>
    internal static unsafe std.StringLess* LongMapKeyComp(std.LongMap* self, std.StringLess* result) {
        return result;
    }
    internal static unsafe LongPairAllocator* AssignLongPairAllocator(LongPairAllocator* self, LongPairAllocator* other) {
        return self;
    }
    internal static unsafe ulong MaxSizeRh(std.rh* self) {
        // One less than the limit WideCharAllocatorMaxSize reports for the character allocator.
        return 9223372036854775806ul;
    }
    /// <summary>
    /// Returns self without storing the comparator or the allocator.
    /// </summary>
    internal static unsafe std.FloatVectorMapTree* ConstructFloatVectorMapTree(std.FloatVectorMapTree* self, std.StringLess* _Parg, FloatVectorPairAllocator* _Al) {
        return self;
    }
    internal static unsafe std.LongMapTree* ConstructLongMapTree(std.LongMapTree* self, std.StringLess* _Parg, LongPairAllocator* _Al) {
        return self;
    }
    /// <summary>
    /// long.MaxValue read as unsigned, 2^63 − 1. MaxSizeRh returns one less, so a change here
    /// should be matched there.
    /// </summary>
    internal static unsafe ulong WideCharAllocatorMaxSize(WideCharAllocator* self) {
        return 9223372036854775807ul;
    }
    /// <summary>
    /// Returns self. The comparator passed by value is discarded.
    /// </summary>
    internal static unsafe std.sw* InitializeSw(std.sw* self, std.StringLess _Parg) {
        return self;
    }
    internal static unsafe std.sx* InitializeSx(std.sx* self, std.StringLess _Parg) {
        return self;
    }
    /// <summary>
    /// Returns self. The pair allocator is not read.
    /// </summary>
    internal static unsafe std.FloatVectorNodeAllocator* InitFloatVectorNodeAllocator(std.FloatVectorNodeAllocator* self, FloatVectorPairAllocator* allocator) {
        return self;
    }
    internal static unsafe std.LongNodeAllocator* InitLongNodeAllocator(std.LongNodeAllocator* self, LongPairAllocator* allocator) {
        return self;
    }
    internal static unsafe std.FloatVectorMapValue* IdentityStorageArg(std.FloatVectorMapValue* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Guarded copy of a whole map value through CopyFloatVectorPair. If that copy throws,
    /// constructed stays false and _Pdest is freed. A null _Pdest skips the copy and frees nothing.
    /// </summary>
    internal static unsafe void ConstructStorageGuarded(FloatVectorPairAllocator* _Alval, std.FloatVectorMapValue* _Pdest, std.FloatVectorMapValue* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                CopyFloatVectorPair(_Pdest, _Src);
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    internal static unsafe std.LongMapValue* IdentityLongMapValueArg(std.LongMapValue* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Unlike its guarded neighbours, this has no null check and no finally cleanup. The allocator
    /// and both pointers go straight to CopyLongPair.
    /// </summary>
    internal static unsafe void ConstructLongMapValue(LongPairAllocator* _Alval, std.LongMapValue* _Pdest, std.LongMapValue* _Src) {
        CopyLongPair(_Alval, _Pdest, _Src);
    }
    /// <summary>
    /// Same guarded pair copy as ConstructStorageGuarded. The allocator is unused.
    /// </summary>
    internal static unsafe void AssignStorageGuarded(FloatVectorPairAllocator* allocator, std.FloatVectorMapValue* _Ptr, std.FloatVectorMapValue* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                CopyFloatVectorPair(_Ptr, _Val);
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Copies the first eight bytes of the list, its element pointer, into result. For an empty
    /// list, begin is whatever that field holds.
    /// </summary>
    internal static unsafe std.FloatConstIterator* FloatListConstBegin(std.FloatList* self, std.FloatConstIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Returns self unchanged. No allocator state is copied.
    /// </summary>
    internal static unsafe FloatAllocator* AssignFloatAllocator(FloatAllocator* self, FloatAllocator* other) {
        return self;
    }
    /// <summary>
    /// 2^62 − 1, which is ulong.MaxValue / 4 rounded down. Multiplied by four bytes per float it
    /// gives 2^64 − 4, which still fits in a ulong.
    /// </summary>
    internal static unsafe ulong FloatListMaxSize(std.FloatList* self) {
        return 4611686018427387903ul;
    }
    /// <summary>
    /// Stores _Parg at offset 0. _Pvector is ignored, so the iterator holds only the float pointer.
    /// </summary>
    internal static unsafe std.FloatConstIterator* InitFloatConstIterator(std.FloatConstIterator* self, float* _Parg, std._Container_base0* _Pvector) {
        *(float**)self = _Parg;
        return self;
    }
    internal static unsafe ulong FloatAllocatorMaxSize(FloatAllocator* self) {
        // Must match FloatListMaxSize, since both describe the same float storage: ulong.MaxValue / 4.
        return 4611686018427387903ul;
    }
    internal static unsafe std.FloatList* IdentityFloatList(std.FloatList* _Arg) {
        return _Arg;
    }
    internal static unsafe float* IdentityFloatPointer(float* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes a default nonscalar tag so the copy takes the UninitializedCopyFloats overload for
    /// that tag. Returns that call's result.
    /// </summary>
    internal static unsafe float* CopyFloatRange(std.FloatConstIterator _First, std.FloatConstIterator _Last, float* _Dest, FloatAllocator* _Al) {
        return UninitializedCopyFloats(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns a default nonscalar tag and ignores both arguments.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag SelectNonscalarIteratorTag(std.FloatConstIterator* iterator, float** destination) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Returns the float pointer held at offset 0.
    /// </summary>
    internal static unsafe float* GetFloatConstIteratorPointer(std.FloatConstIterator* self) {
        return *(float**)self;
    }
    /// <summary>
    /// Advances by one float, four bytes, so 0x2000 becomes 0x2004. No end check is made.
    /// </summary>
    internal static unsafe std.FloatConstIterator* AdvanceFloatConstIterator(std.FloatConstIterator* self) {
        *(float**)self = *(float**)self + 1;
        return self;
    }
    /// <summary>
    /// Compares raw element pointers. Iterators over different lists can compare equal only when
    /// they hold the same address.
    /// </summary>
    internal static unsafe bool FloatConstIteratorNotEqual(std.FloatConstIterator* self, std.FloatConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }
    internal static unsafe bool FloatConstIteratorEqual(std.FloatConstIterator* self, std.FloatConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// Empty body. Neither iterator is changed.
    /// </summary>
    internal static unsafe void ResetFloatConstIterator(std.FloatConstIterator* self, std.FloatConstIterator* other) {
    }
    /// <summary>
    /// Guarded float copy. A null _Pdest skips both the read of _Src and the cleanup.
    /// </summary>
    internal static unsafe void AssignFloatGuarded(FloatAllocator* _Alval, float* _Pdest, float* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    /// <summary>
    /// Empty body. The float slot keeps its value.
    /// </summary>
    internal static unsafe void ResetFloatSlot(FloatAllocator* _Alval, float* _Pdest) {
    }
    /// <summary>
    /// Same guarded float copy as AssignFloatGuarded. The allocator is not read.
    /// </summary>
    internal static unsafe void ConstructFloatGuarded(FloatAllocator* allocator, float* _Ptr, float* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Empty body. Nothing is released.
    /// </summary>
    internal static unsafe void ReleaseFloat(FloatAllocator* allocator, float* _Ptr) {
    }
    internal static unsafe float* IdentityFloatArg(float* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Guarded float copy without an allocator parameter.
    /// </summary>
    internal static unsafe void AssignFloat(float* _Ptr, float* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Empty body. The float is left unchanged.
    /// </summary>
    internal static unsafe void ResetFloat(float* _Ptr) {
    }
    /// <summary>
    /// Passes arcBall itself, reinterpreted as Tuple3f_t*, as the output, so the mapped point is
    /// written over the fields at the start of the ArcBall_t.
    /// </summary>
    internal static unsafe void SetArcBallPoint(ArcBall_t* arcBall, Tuple2f_t* NewPt) {
        ArcBallMapToSphere(arcBall, NewPt, (Tuple3f_t*)arcBall);
    }
    /// <summary>
    /// Fills result through SphericalToVector and returns the same pointer so calls can chain.
    /// </summary>
    internal static unsafe Vector3d* ConvertSphericalToVector(Vector3d* result, SphericalCoords sph) {
        SphericalToVector(result, sph);
        return result;
    }
    /// <summary>
    /// Single-precision arcsine through asinf, in radians. asin(1f) is about 1.5708f. Inputs
    /// outside −1 to 1 give NaN.
    /// </summary>
    internal static float asin(float _X) {
        return asinf(_X);
    }
    /// <summary>
    /// Writes newState into the first byte of the SuperAtom. No other field changes.
    /// </summary>
    internal static unsafe void SetSuperAtomState(SuperAtom* superAtom, bool newState) {
        *(bool*)superAtom = newState;
    }
    /// <summary>
    /// Copies through CopyFloatVectorMap, with each container treated as the map at the same
    /// address.
    /// </summary>
    internal static unsafe std.FloatVectorMapContainer* CopyContainer(std.FloatVectorMapContainer* self, std.FloatVectorMapContainer* _Right) {
        CopyFloatVectorMap((std.FloatVectorMap*)self, (std.FloatVectorMap*)_Right);
        return self;
    }
    /// <summary>
    /// Same copy pattern for LongMap containers.
    /// </summary>
    internal static unsafe std.LongMapContainer* CopyLongMapContainer(std.LongMapContainer* self, std.LongMapContainer* _Right) {
        CopyLongMap((std.LongMap*)self, (std.LongMap*)_Right);
        return self;
    }
    /// <summary>
    /// Zeroes the node pointer. Two iterators reset this way then compare equal.
    /// </summary>
    internal static unsafe std.FloatVectorMapIterator* ResetHeadLink(std.FloatVectorMapIterator* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// The value starts 24 bytes past the node's address, so a node at 0x3000 gives a value at
    /// 0x3018. The node pointer must be non-null, or the result is just the address 24.
    /// </summary>
    internal static unsafe std.FloatVectorMapValue* GetHeadValue(std.FloatVectorMapIterator* self) {
        return (std.FloatVectorMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// Same 24-byte offset from the node for LongMap values.
    /// </summary>
    internal static unsafe std.LongMapValue* GetHeaderValue(std.LongMapIterator* self) {
        return (std.LongMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// Returns an element address with no bounds check. With _Pos 3, the result is the data pointer
    /// plus 12 bytes.
    /// </summary>
    internal static unsafe float* GetFloatAt(std.FloatList* self, ulong _Pos) {
        return *(float**)self + _Pos;
    }
    /// <summary>
    /// Builds the map as a copy of _Right through CopyFloatVectorMap and returns self.
    /// </summary>
    internal static unsafe std.FloatVectorMap* ConstructFloatVectorMap(std.FloatVectorMap* self, std.FloatVectorMap* _Right) {
        CopyFloatVectorMap(self, _Right);
        return self;
    }
    /// <summary>
    /// Stores whatever node FindFloatVectorNode returns for _Keyval in result's first eight bytes.
    /// No other field of result is set.
    /// </summary>
    internal static unsafe std.FloatVectorMapIterator* FindInFloatVectorMap(std.FloatVectorMap* self, std.FloatVectorMapIterator* result, basic_string* _Keyval) {
        *(std.FloatVectorMapTree._Node**)result = FindFloatVectorNode(self, _Keyval);
        return result;
    }
    internal static unsafe FloatVectorPairAllocator* IdentityFloatVectorPairAllocator(FloatVectorPairAllocator* self) {
        return self;
    }
    /// <summary>
    /// Copy-constructs through CopyLongMap and returns self.
    /// </summary>
    internal static unsafe std.LongMap* ConstructLongMap(std.LongMap* self, std.LongMap* _Right) {
        CopyLongMap(self, _Right);
        return self;
    }
    /// <summary>
    /// Stores the node FindLongNode returns for _Keyval at offset 0 of result.
    /// </summary>
    internal static unsafe std.LongMapIterator* FindInLongMap(std.LongMap* self, std.LongMapIterator* result, basic_string* _Keyval) {
        *(std.LongMapTree._Node**)result = FindLongNode(self, _Keyval);
        return result;
    }
    internal static unsafe LongPairAllocator* IdentityLongPairAllocator(LongPairAllocator* self) {
        return self;
    }
    /// <summary>
    /// Same 24-byte offset as GetHeadValue.
    /// </summary>
    internal static unsafe std.FloatVectorMapValue* GetHeadAddress(std.FloatVectorMapIterator* self) {
        return (std.FloatVectorMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// Zeroes the node pointer of a const iterator.
    /// </summary>
    internal static unsafe std.FloatVectorMapConstIterator* ClearIteratorNode(std.FloatVectorMapConstIterator* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Same 24-byte offset for LongMap iterators.
    /// </summary>
    internal static unsafe std.LongMapValue* GetHeaderAddress(std.LongMapIterator* self) {
        return (std.LongMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// Empty body. The list is not grown or filled.
    /// </summary>
    internal static unsafe void ReserveBytePointers(std.CharPointerList* self, sbyte** first, sbyte** last) {
    }
    internal static unsafe void ResetUy(std.uy* self) {
    }
    internal static unsafe CharPointerAllocator* IdentityCharPointerAllocator(CharPointerAllocator* self) {
        return self;
    }
    internal static unsafe CharPointerAllocator* AssignCharPointerAllocator(CharPointerAllocator* self, CharPointerAllocator* other) {
        return self;
    }
    /// <summary>
    /// Same 24-byte node-to-value offset, read from a const iterator.
    /// </summary>
    internal static unsafe std.FloatVectorMapValue* GetIteratorAddress(std.FloatVectorMapConstIterator* self) {
        return (std.FloatVectorMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// Zeroes the node pointer held by the unchecked iterator.
    /// </summary>
    internal static unsafe std.FloatVectorMapUncheckedIterator* ResetHeadNode(std.FloatVectorMapUncheckedIterator* self) {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe std.LongMapValue* GetPointerAddress(std.LongMapConstIterator* self) {
        return (std.LongMapValue*)(*(byte**)self + 24);
    }
    /// <summary>
    /// 2^61 − 1, which is ulong.MaxValue / 8 rounded down. Times eight bytes per pointer it gives
    /// 2^64 − 8, which fits in a ulong.
    /// </summary>
    internal static unsafe ulong CharPointerListMaxSize(std.CharPointerList* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Empty body. Nothing is reserved or copied.
    /// </summary>
    internal static unsafe void ReserveCharPointerList(std.CharPointerList* self, sbyte** _First, sbyte** _Last) {
    }
    /// <summary>
    /// The count is ignored. One delete frees the pointer block.
    /// </summary>
    internal static unsafe void DeallocateBytePointers(CharPointerAllocator* allocator, sbyte** _Ptr, ulong count) {
        delete(_Ptr);
    }
    internal static unsafe void ResetRangeDetail(boost.range_detail.uv*** range) {
    }
    /// <summary>
    /// Returns the caller's buffer unchanged. Nothing is read from the map.
    /// </summary>
    internal static unsafe FloatVectorPairAllocator* GetFloatVectorMapAllocator(std.FloatVectorMap* self, FloatVectorPairAllocator* result) {
        return result;
    }
    internal static unsafe LongPairAllocator* GetLongMapAllocator(std.LongMap* self, LongPairAllocator* result) {
        return result;
    }
    internal static unsafe ulong CharPointerAllocatorMaxSize(CharPointerAllocator* self) {
        // Same eight-byte pointer limit as CharPointerListMaxSize.
        return 2305843009213693951ul;
    }
    internal static unsafe int CopyStringSafe(CharBuffer200* _Dest, sbyte* _Source) {
        // The destination is treated as exactly 200 bytes, terminator included, so CharBuffer200 must
        // provide at least that much. A source of 200 or more characters gives a nonzero return
        // from strcpy_s instead of a truncated copy.
        return strcpy_s((sbyte*)_Dest, 200ul, _Source);
    }
    internal static unsafe std.FloatVectorMapContainer* IdentityFloatVectorMapContainer(std.FloatVectorMapContainer* _Arg) {
        return _Arg;
    }
    internal static unsafe std.LongMapContainer* IdentityLongMapContainer(std.LongMapContainer* _Arg) {
        return _Arg;
    }
    internal static unsafe sbyte** IdentityBytePointer(sbyte** _Val) {
        return _Val;
    }
    /// <summary>
    /// Guarded copy of one byte-string pointer. Only the pointer is copied, never the characters it
    /// addresses.
    /// </summary>
    internal static unsafe void CopyBytePointerGuarded(CharPointerAllocator* _Alval, sbyte** _Pdest, sbyte** _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    /// <summary>
    /// Same pointer-only guarded copy as CopyBytePointerGuarded.
    /// </summary>
    internal static unsafe void CopyBytePointerChecked(CharPointerAllocator* _Alval, sbyte** _Pdest, sbyte** _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
    internal static unsafe std.FloatVectorMap* IdentityFloatVectorMap(std.FloatVectorMap* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The key is taken to sit at offset 0 of the value, so the value pointer itself is
    /// reinterpreted as the key.
    /// </summary>
    internal static unsafe basic_string* GetFloatVectorMapKey(std.FloatVectorMapValue* _Val) {
        return (basic_string*)_Val;
    }
    internal static unsafe std.LongMap* IdentityLongMap(std.LongMap* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same offset-0 key reinterpretation for LongMap values.
    /// </summary>
    internal static unsafe basic_string* GetLongMapKey(std.LongMapValue* _Val) {
        return (basic_string*)_Val;
    }
    /// <summary>
    /// Returns false for any pair, so no allocator is ordered before another.
    /// </summary>
    internal static unsafe bool LessFloatVectorPairAllocator(FloatVectorPairAllocator* _Left, FloatVectorPairAllocator* _Right) {
        return false;
    }
    /// <summary>
    /// Empty body. Both comparators stay as they were.
    /// </summary>
    internal static unsafe void SwapStringLess(std.StringLess* _Left, std.StringLess* _Right) {
    }
    /// <summary>
    /// Swaps two node pointers through a temporary. Swapping a slot with itself leaves it
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapFloatVectorMapNodes(std.FloatVectorMapTree._Node** _Left, std.FloatVectorMapTree._Node** _Right) {
        std.FloatVectorMapTree._Node* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }
    /// <summary>
    /// Returns false for any pair of allocators.
    /// </summary>
    internal static unsafe bool LessLongPairAllocator(LongPairAllocator* _Left, LongPairAllocator* _Right) {
        return false;
    }
    /// <summary>
    /// Same three-step swap for LongMap node slots.
    /// </summary>
    internal static unsafe void SwapLongMapNodes(std.LongMapTree._Node** _Left, std.LongMapTree._Node** _Right) {
        std.LongMapTree._Node* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }
    /// <summary>
    /// Empty body. No pointer in the range is read or freed.
    /// </summary>
    internal static unsafe void DestroyBytePointerRange(sbyte** _First, sbyte** _Last, CharPointerAllocator* _Al) {
    }
    /// <summary>
    /// Guarded byte-string pointer copy with the usual null and finally rules.
    /// </summary>
    internal static unsafe void AssignBytePointerGuarded(CharPointerAllocator* allocator, sbyte** _Ptr, sbyte** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    internal static unsafe std.gr* IdentityGr(std.gr* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same guarded copy as AssignBytePointerGuarded. The allocator is unused.
    /// </summary>
    internal static unsafe void ConstructBytePointerGuarded(CharPointerAllocator* allocator, sbyte** _Ptr, sbyte** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    internal static unsafe sbyte** IdentityBytePointerArg(sbyte** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns true for any pair of allocators.
    /// </summary>
    internal static unsafe bool GreaterFloatVectorPairAllocator(FloatVectorPairAllocator* left, FloatVectorPairAllocator* right) {
        return true;
    }
    /// <summary>
    /// Empty body. Neither comparator changes.
    /// </summary>
    internal static unsafe void ResetStringLess(std.StringLess* _Left, std.StringLess* _Right) {
    }
    internal static unsafe std.FloatVectorMapTree._Node** IdentityNodeSlot(std.FloatVectorMapTree._Node** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns true for any pair of allocators.
    /// </summary>
    internal static unsafe bool GreaterLongPairAllocator(LongPairAllocator* left, LongPairAllocator* right) {
        return true;
    }
    internal static unsafe std.LongMapTree._Node** IdentityLongMapNodeSlot(std.LongMapTree._Node** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns a default tag and ignores the range.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag SelectBytePointerIteratorTag(sbyte** first, sbyte** last) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Empty body, whatever tag is given.
    /// </summary>
    internal static unsafe void DestroyBytePointerRangeTagged(sbyte** _First, sbyte** _Last, CharPointerAllocator* _Al, std._Scalar_ptr_iterator_tag tag) {
    }
    /// <summary>
    /// Guarded pointer copy with no allocator parameter.
    /// </summary>
    internal static unsafe void AssignBytePointer(sbyte** _Ptr, sbyte** _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Ptr, _Ptr);
            }
        }
    }
    internal static unsafe std.StringLess* IdentityStringLess(std.StringLess* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Ignores its argument and always returns a null sbyte**.
    /// </summary>
    internal static unsafe sbyte** NullBytePointer(sbyte** value) {
        return null;
    }
    /// <summary>
    /// Compares one byte from each pointer. The comparer is never used. Equality of signed bytes
    /// matches equality of the unsigned values.
    /// </summary>
    internal static unsafe bool CharEquals(boost.algorithm.is_equal* comparer, sbyte* Arg1, sbyte* Arg2) {
        return *Arg1 == *Arg2;
    }
    /// <summary>
    /// Keeps the low 8 bits as a signed byte: 65 stays 65, 255 becomes −1, and 300 becomes 44.
    /// </summary>
    internal static unsafe sbyte IntToSbyte(int* _Meta) {
        return (sbyte)(*_Meta);
    }
    /// <summary>
    /// Going through byte avoids sign extension, so sbyte −1 becomes 255 and 65 stays 65. The
    /// result is always 0 to 255.
    /// </summary>
    internal static unsafe int SbyteToInt(sbyte* _Ch) {
        return (byte)(*_Ch);
    }
    /// <summary>
    /// Constructs the pair in place from the key and the list, then returns self.
    /// </summary>
    internal static unsafe std.FloatVectorMapValue* ConstructStorageFromRange(std.FloatVectorMapValue* self, basic_string* _Val1, std.FloatList* _Val2) {
        ConstructFloatVectorPair((std.FloatVectorPair*)self, _Val1, _Val2);
        return self;
    }
    /// <summary>
    /// Copies the list's element pointer from offset 0 into result.
    /// </summary>
    internal static unsafe std.FloatIterator* FloatListBegin(std.FloatList* self, std.FloatIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    internal static unsafe FloatAllocator* IdentityFloatAllocator(FloatAllocator* self) {
        return self;
    }
    /// <summary>
    /// Stores _Parg and ignores _Pvector.
    /// </summary>
    internal static unsafe std.FloatIterator* InitFloatIterator(std.FloatIterator* self, float* _Parg, std._Container_base0* _Pvector) {
        *(float**)self = _Parg;
        return self;
    }
    /// <summary>
    /// Returns the caller's buffer untouched.
    /// </summary>
    internal static unsafe FloatAllocator* GetFloatListAllocator(std.FloatList* self, FloatAllocator* result) {
        return result;
    }
    internal static unsafe float* GetFloatIteratorPointer(std.FloatIterator* self) {
        return *(float**)self;
    }
    /// <summary>
    /// Moves forward four bytes, one float, with no end check.
    /// </summary>
    internal static unsafe std.FloatIterator* AdvanceFloatIterator(std.FloatIterator* self) {
        *(float**)self = *(float**)self + 1;
        return self;
    }
    /// <summary>
    /// Empty body. The list is not changed.
    /// </summary>
    internal static unsafe void ReserveFloatRange(std.FloatList* self, float* first, float* last) {
    }
    internal static unsafe std.FloatVectorMapIterator* InsertFloatVectorMapValue(std.FloatVectorMap* self, std.FloatVectorMapIterator* result, std.FloatVectorMapConstIterator _Where, std.FloatVectorMapValue* _Val) {
        // The node is created by NewFloatVectorNode before InsertFloatVectorNode links it in at _Where. If creation throws, the
        // container has not yet been changed.
        InsertFloatVectorNode(self, result, _Where, NewFloatVectorNode((std.FloatVectorMapList*)self, _Val));
        return result;
    }
    internal static unsafe std.LongMapIterator* InsertLongMapValue(std.LongMap* self, std.LongMapIterator* result, std.LongMapConstIterator _Where, std.LongMapValue* _Val) {
        // Same build-then-link order as InsertFloatVectorMapValue, for the other container.
        InsertLongNode(self, result, _Where, NewLongNode((std.LongMapList*)self, _Val));
        return result;
    }
    internal static unsafe std.FloatList* IdentityFloatListArg(std.FloatList* _Arg) {
        return _Arg;
    }
    internal static unsafe float* IdentityFloatSlot(float* _Arg) {
        return _Arg;
    }
    internal static unsafe std.FloatList* IdentityFloatListSlot(std.FloatList* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns false for any pair of allocators.
    /// </summary>
    internal static unsafe bool LessFloatAllocator(FloatAllocator* _Left, FloatAllocator* _Right) {
        return false;
    }
    internal static unsafe float* IdentityFloatRef(float* _Arg) {
        return _Arg;
    }
    internal static unsafe float* IdentityFloatValue(float* _Val) {
        return _Val;
    }
    /// <summary>
    /// Final guarded float copy. A throw during the copy leaves constructed false and frees _Pdest;
    /// a null _Pdest skips both the copy and the cleanup.
    /// </summary>
    internal static unsafe void AssignFloatChecked(FloatAllocator* _Alval, float* _Pdest, float* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete(_Pdest, _Pdest);
            }
        }
    }
}
}
