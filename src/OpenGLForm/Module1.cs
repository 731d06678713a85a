/*
 * Low-level helpers that read and write raw memory by treating the first 8 bytes of each
 * container, iterator, holder or function object as a pointer or flag word, plus single-byte
 * sorting and searching, function-object forwarding, and teardown of Protein, Atom and other heap
 * objects. Character helpers work on half-open byte ranges, and string and node iterators step by
 * a fixed 40-byte stride. Each Init routine writes the same first word that the matching getter or
 * test reads, so both must agree on that layout. The haptics routines report zeros, false or null
 * in every case. The drawing routines issue immediate-mode OpenGL calls for a bounding box and
 * label backgrounds, and SetProteinZt writes a static zt shared by all callers.
 */
using System;

namespace OpenGLForm {
internal unsafe partial class Module1 {
    /// <summary>
    /// Stores _Src into the slot _Dest points to and returns that slot so calls can chain;
    /// CopyCharPointer does exactly the same.
    /// </summary>
    internal static sbyte** AssignCharPointer(sbyte** _Dest, sbyte* _Src) {
        *_Dest = _Src;
        return _Dest;
    }

    internal static boost.detail.FunctionWrapper* InitFunctionWrapper(boost.detail.FunctionWrapper* a, boost.FinderFunction2* b) {
        return a;
    }

    internal static std.basic_string** ForwardStringPointer(std.basic_string** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Reads the buffer's first 8 bytes as a char pointer, so the data pointer must sit at offset
    /// zero of the buffer.
    /// </summary>
    internal static sbyte* GetBufferData(boost.ByteBuffer* a) {
        return *(sbyte**)a;
    }

    /// <summary>
    /// Returns its first argument untouched; the second argument only picks this overload. The same
    /// holds for GetStringIteratorCategory and GetCharConstIteratorCategory.
    /// </summary>
    internal static std.random_access_iterator_tag* GetCharIteratorCategory(std.random_access_iterator_tag* a, sbyte** b) {
        return a;
    }

    /// <summary>
    /// Returns a fresh empty tag; neither pointer is read, and they serve only to choose the
    /// overload.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag GetScalarPtrTag(sbyte* a, sbyte* b) {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Sorts the bytes in [_First, _Last) through SortCharRange; _Last is one past the end, so
    /// _First == _Last is an empty range.
    /// </summary>
    internal static void ProcessCharRange(sbyte* _First, sbyte* _Last) {
        SortCharRange(_First, _Last);
    }

    /// <summary>
    /// Same half-open range contract, passing null as the extra argument of SortCharRangeWith.
    /// </summary>
    internal static void ProcessCharRangeTyped(sbyte* _First, sbyte* _Last) {
        SortCharRangeWith(_First, _Last, null);
    }

    /// <summary>
    /// The range must already be sorted ascending. Lower bound finds the first byte not less than
    /// *_Val, and the value is present only if that byte is not greater. For {1, 3, 5}: value 3
    /// stops on 3 and 3 &gt;= 3 gives true; value 4 stops on 5 and 4 &gt;= 5 gives false; value 6
    /// reaches _Last and gives false.
    /// </summary>
    internal static bool BinarySearchChars(sbyte* _First, sbyte* _Last, sbyte* _Val) {
        _First = LowerBoundChar(_First, _Last, _Val, null);
        return _First != _Last && *_Val >= *_First;
    }

    /// <summary>
    /// Writes _Right into the iterator's first word; GetCharConstIteratorPointer reads the same
    /// word back.
    /// </summary>
    internal static std.CharConstIterator* InitCharConstIterator(std.CharConstIterator* a, sbyte* _Right) {
        *(sbyte**)a = _Right;
        return a;
    }

    internal static sbyte* GetCharConstIteratorPointer(std.CharConstIterator* a) {
        return *(sbyte**)a;
    }

    /// <summary>
    /// Swaps through a temporary; passing the same pointer twice leaves the byte unchanged.
    /// </summary>
    internal static void SwapChars(sbyte* _Left, sbyte* _Right) {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Returns null; only the pointer's static type matters, so the result must never be
    /// dereferenced. CharValueType, CharDistanceTypeAlt, StringDistanceType and VectorValueType
    /// behave the same way.
    /// </summary>
    internal static long* CharDistanceType(sbyte* a) {
        return null;
    }

    internal static sbyte* CharValueType(sbyte* a) {
        return null;
    }

    /// <summary>
    /// Uses null as the fourth argument, as BinarySearchChars does, so both report the same
    /// position for the same input.
    /// </summary>
    internal static sbyte* LowerBoundChars(sbyte* _First, sbyte* _Last, sbyte* _Val) {
        return LowerBoundChar(_First, _Last, _Val, null);
    }

    /// <summary>
    /// Clears the held function object, then returns the same address viewed as a FinderFunction2;
    /// no new object is created.
    /// </summary>
    internal static boost.FinderFunction2* ClearFunctionHolder(boost.FinderFunction* a) {
        ClearFunctionObject((boost.algorithm.AlgorithmBase*)a);
        return (boost.FinderFunction2*)a;
    }

    /// <summary>
    /// Reads the function buffer as a TokenFinder and lets FindTokenRun fill the result range a
    /// from the span [a0, a1). It returns a so the caller can use the range directly.
    /// </summary>
    internal static boost.iterator_range* InvokeFinder(boost.iterator_range* a, boost.detail.function.function_buffer* function_obj_ptr, std.CharConstIterator a0, std.CharConstIterator a1) {
        FindTokenRun((boost.algorithm.detail.TokenFinder*)function_obj_ptr, a, a0, a1);
        return a;
    }

    /// <summary>
    /// Each step moves the stored address by 40 bytes. With _Off = 3 the address grows by 120, and
    /// a negative _Off moves it back. AdvanceNodeIterator and both AdvanceStringIteratorBy
    /// overloads use the same stride.
    /// </summary>
    internal static std.StringIterator* AdvanceStringIterator(std.StringIterator* a, long _Off) {
        *(long*)a = *(long*)a + _Off * 40L;
        return a;
    }

    internal static boost.FinderFunction2* AsFunctionHolder(boost.FinderFunction* a) {
        return (boost.FinderFunction2*)a;
    }

    internal static boost.FinderFunction2* AsFunctionHolderAlt(boost.FinderFunction* a) {
        return (boost.FinderFunction2*)a;
    }

    /// <summary>
    /// The trailing tag only separates this overload from the one taking boost.mpl.gn; both send
    /// the buffers and operation straight to ManageStoredFunctor.
    /// </summary>
    internal static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_obj_tag __unnamed003) {
        ManageStoredFunctor(in_buffer, out_buffer, op);
    }

    internal static std.NodeIterator* AdvanceNodeIterator(std.NodeIterator* a, long _Off) {
        *(long*)a = *(long*)a + _Off * 40L;
        return a;
    }

    internal static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.gn __unnamed003) {
        ManageStoredFunctor(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// After three compare-and-swap steps the bytes are ascending, so _Mid holds the median. Trace
    /// for 3, 2, 1: the first swap gives 2, 3, 1, the second 2, 1, 3, the third 1, 2, 3. Without
    /// the third step the result 2, 1, 3 would leave a wrong middle.
    /// </summary>
    internal static void MedianOfThreeChars(sbyte* _First, sbyte* _Mid, sbyte* _Last) {
        if (*_Mid < *_First) {
            SwapChars(_Mid, _First);
        }
        if (*_Last < *_Mid) {
            SwapChars(_Last, _Mid);
        }
        if (*_Mid < *_First) {
            SwapChars(_Mid, _First);
        }
    }

    internal static sbyte** ForwardCharPointer(sbyte** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Defined as the exact negation of FunctionObjectsEqual, so the equal and not-equal checks
    /// cannot disagree.
    /// </summary>
    internal static bool NotEqualFunctions(boost.FinderFunction* lhs, boost.FinderFunction* rhs) {
        return !FunctionObjectsEqual((boost.algorithm.AlgorithmBase*)lhs, (boost.algorithm.AlgorithmBase*)rhs);
    }

    internal static long* CharDistanceTypeAlt(sbyte* a) {
        return null;
    }

    internal static sbyte** CopyCharPointer(sbyte** _Dest, sbyte* _Src) {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// ClearFinder, ClearFormatter, ResetCompare, ClearFunctionHolder and ClearFunction all reach
    /// ClearFunctionObject by viewing their argument as an AlgorithmBase, so each function object
    /// must begin with that shared layout.
    /// </summary>
    internal static void ClearFinder(boost.FinderFunction2* f) {
        ClearFunctionObject((boost.algorithm.AlgorithmBase*)f);
    }

    internal static void ClearFormatter(boost.FormatterFunction2* a) {
        ClearFunctionObject((boost.algorithm.AlgorithmBase*)a);
    }

    internal static boost.algorithm.AlgorithmBase* AsFormatterBase(boost.FormatterFunction2* a) => (boost.algorithm.AlgorithmBase*) a;
    internal static boost.algorithm.AlgorithmBase* ResetCompare(boost.CompareFunction* a) {
        ClearFunctionObject((boost.algorithm.AlgorithmBase*)a);
        return (boost.algorithm.AlgorithmBase*)a;
    }

    internal static boost.algorithm.AlgorithmBase* AsCompareBase(boost.CompareFunction* a) => (boost.algorithm.AlgorithmBase*) a;
    internal static boost.algorithm.AlgorithmBase* AsCompareBaseAlt(boost.CompareFunction* a) => (boost.algorithm.AlgorithmBase*) a;
    internal static std._Scalar_ptr_iterator_tag GetScalarPtrTagAlt(sbyte* a, sbyte* b) {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// The final parameter is not read and only selects this overload.
    /// </summary>
    internal static bool EqualFinders(boost.FinderFunction2* f1, boost.FinderFunction2* f2, boost.mpl.gn __unnamed002) {
        return FunctionObjectsEqual((boost.algorithm.AlgorithmBase*)f1, (boost.algorithm.AlgorithmBase*)f2);
    }

    internal static std.random_access_iterator_tag* GetStringIteratorCategory(std.random_access_iterator_tag* a, std.StringIterator* b) {
        return a;
    }

    /// <summary>
    /// Forwards the three bounds and passes null for both extra arguments of RotateStringRange; the
    /// tag argument is not read.
    /// </summary>
    internal static void RotateStrings(std.basic_string* _First, std.basic_string* _Mid, std.basic_string* _Last, std.random_access_iterator_tag __unnamed003) {
        RotateStringRange(_First, _Mid, _Last, null, null);
    }

    internal static void AdvanceStringIteratorBy(std.StringIterator* _Where, long _Off) {
        *(long*)_Where = *(long*)_Where + _Off * 40L;
    }

    /// <summary>
    /// Elements are single bytes, so the pointer moves by exactly _Off; _Off = -2 steps back two
    /// characters.
    /// </summary>
    internal static void AdvanceCharPointer(sbyte** _Where, long _Off) {
        *_Where = *_Where + _Off;
    }

    internal static void ClearFunction(boost.algorithm.AlgorithmBase* f) {
        ClearFunctionObject(f);
    }

    internal static std.basic_string* GetStringIteratorPointer(std.StringIterator* a) {
        return *(std.basic_string**)a;
    }

    internal static boost.algorithm.detail.TokenFinder* ForwardFunctor(boost.algorithm.detail.TokenFinder* v) => v;
    internal static bool EqualFormatters(boost.FormatterFunction2* a, boost.FormatterFunction2* x) {
        return FunctionObjectsEqual((boost.algorithm.AlgorithmBase*)a, (boost.algorithm.AlgorithmBase*)x);
    }

    internal static long* StringDistanceType(std.basic_string* a) {
        return null;
    }

    internal static void AdvanceStringIteratorBy(std.StringIterator* _Where, long _Off, std.random_access_iterator_tag __unnamed002) {
        *(long*)_Where = *(long*)_Where + _Off * 40L;
    }

    internal static void AdvanceCharPointer(sbyte** _Where, long _Off, std.random_access_iterator_tag __unnamed002) {
        *_Where = *_Where + _Off;
    }

    /// <summary>
    /// Subtracts the two stored addresses and divides by the 40-byte stride, so addresses 200 apart
    /// give 5. Integer division drops any remainder, so both iterators must point into the same
    /// 40-byte-spaced sequence.
    /// </summary>
    internal static long StringIteratorDistance(std.StringIterator* a, std.NodeIterator* _Right) {
        return (*(long*)a - *(long*)_Right) / 40L;
    }

    internal static boost.algorithm.detail.TokenFinder* ForwardFunctorInt(boost.algorithm.detail.TokenFinder* v, int __unnamed001) => v;
    /// <summary>
    /// Stores the TokenFinder pointer in the reference's first word without copying the finder, so
    /// the finder must outlive the reference; GetFunctorRef reads it back.
    /// </summary>
    internal static boost.detail.FunctorRef* InitFunctorRef(boost.detail.FunctorRef* a, boost.algorithm.detail.TokenFinder* v) {
        *(boost.algorithm.detail.TokenFinder**)a = v;
        return a;
    }

    internal static boost.algorithm.detail.TokenFinder* GetFunctorRef(boost.detail.FunctorRef* a) {
        return *(boost.algorithm.detail.TokenFinder**)a;
    }

    internal static long NodeIteratorDistance(std.NodeIterator* a, std.NodeIterator* _Right) {
        return (*(long*)a - *(long*)_Right) / 40L;
    }

    internal static bool EqualCompares(boost.CompareFunction* lhs, boost.CompareFunction* rhs) {
        return FunctionObjectsEqual((boost.algorithm.AlgorithmBase*)lhs, (boost.algorithm.AlgorithmBase*)rhs);
    }

    internal static std.random_access_iterator_tag* GetCharConstIteratorCategory(std.random_access_iterator_tag* a, std.CharConstIterator* b) {
        return a;
    }

    internal static bool EqualFunctions(boost.algorithm.AlgorithmBase* f1, boost.algorithm.AlgorithmBase* f2, boost.mpl.gn __unnamed002) {
        return FunctionObjectsEqual(f1, f2);
    }

    /// <summary>
    /// The detail object counts as empty when its first word is zero.
    /// </summary>
    internal static bool IsDetailEmpty(boost.algorithm.detail.DetailBase* a) {
        return *(long*)a == 0L;
    }

    internal static void SwapULongs(ulong* _Left, ulong* _Right) {
        ulong temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static bool EqualFinderResults(boost.iterator_range* l, boost.iterator_range* r) {
        return RangesEqual(l, r);
    }

    internal static std.StringBuffer._Bxty* ForwardStringBuffer(std.StringBuffer._Bxty* _Arg) {
        return _Arg;
    }

    internal static ulong* ForwardULong(ulong* _Arg) {
        return _Arg;
    }

    internal static boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.ErrorInfoHolder* a) {
        return *(boost.exception_detail.error_info_container**)a;
    }

    /// <summary>
    /// Zeroing the first word leaves the holder with no container, so GetErrorInfoContainer yields
    /// null until something stores one.
    /// </summary>
    internal static boost.exception_detail.ErrorInfoHolder* InitErrorInfoHolder(boost.exception_detail.ErrorInfoHolder* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static sbyte* ForwardChar(sbyte* _Arg) {
        return _Arg;
    }

    internal static void IterSwapChars(sbyte* _Left, sbyte* _Right) {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static void DisposeException(std.exception* a) {
    }

    /// <summary>
    /// Only the std.exception part is torn down, through DestroyException; DisposeException itself
    /// does nothing.
    /// </summary>
    internal static void DisposeBadFunctionCall(boost.bad_function_call* a) {
        DestroyException((std.exception*)a);
    }

    internal static std.basic_string* AssignString(std.basic_string* a, std.basic_string* _Right) => StringAssign(a, _Right);
    /// <summary>
    /// A zero first word means no manager is attached. InitFunctionBase writes exactly that zero,
    /// so a freshly initialised function reports empty.
    /// </summary>
    internal static bool IsFunctionEmpty(boost.function_base* a) {
        return *(long*)a == 0L;
    }

    /// <summary>
    /// Bit 0 of the manager word is the flag, so an empty function whose word is zero always reads
    /// as not trivial.
    /// </summary>
    internal static bool HasTrivialManager(boost.function_base* a) {
        return (*(long*)a & 1L) != 0L;
    }

    internal static boost.function_base* InitFunctionBase(boost.function_base* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static std.CharIterator* AssignIterPointer(std.CharIterator* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static bool CheckCharPointer(sbyte* a) {
        return true;
    }

    /// <summary>
    /// Passes flag value 512 under mask 3584 to SetFormatFlags and returns the same stream base so
    /// calls can chain.
    /// </summary>
    internal static std.ios_base* SetDecimalFormat(std.ios_base* _Iosbase) {
        SetFormatFlags(_Iosbase, 512, 3584);
        return _Iosbase;
    }

    /// <summary>
    /// The list's first word is the base of an array of 8-byte pointers, so _Pos = 2 yields base +
    /// 16. No bounds check is made, so _Pos must be below the list's size.
    /// </summary>
    internal static sbyte** GetCharPointerAt(std.CharPointerList* a, ulong _Pos) {
        return (sbyte**)((long)(_Pos * 8ul) + *(long*)a);
    }

    internal static void StartHaptics(Haptics* a) {
    }

    internal static void StopHaptics(Haptics* a) {
    }

    internal static void UpdateHaptics(Haptics* a) {
    }

    internal static void SetHapticsForce(Haptics* a, float x, float y, float z) {
    }

    /// <summary>
    /// Writes zero to all three outputs on every call, so callers always see the origin; the device
    /// argument is not read.
    /// </summary>
    internal static void GetHapticsPosition(Haptics* a, float* x, float* y, float* z) {
        *x = 0f;
        *y = 0f;
        *z = 0f;
    }

    /// <summary>
    /// Gives the same zero position in vector form, written through SetVector3d into the caller's
    /// b, which is then returned.
    /// </summary>
    internal static Vector3d* GetHapticsPositionVector(Haptics* a, Vector3d* b) {
        SetVector3d(b, 0f, 0f, 0f);
        return b;
    }

    /// <summary>
    /// Returns 0 in every case, so no button is ever reported.
    /// </summary>
    internal static int GetHapticsButtonState(Haptics* a) {
        return 0;
    }

    /// <summary>
    /// Returns false in every case.
    /// </summary>
    internal static bool IsHapticsAvailable(Haptics* a) {
        return false;
    }

    internal static void ResetHaptics(Haptics* a) {
    }

    /// <summary>
    /// Returns null in every case, so callers must check the result before reading a transform from
    /// it.
    /// </summary>
    internal static double* GetHapticsTransform(Haptics* a) {
        return null;
    }

    /// <summary>
    /// Runs DestroyCwmvFile first, then frees the memory only when bit 0 of b is set; other bits
    /// are ignored. The pointer is returned even after it is freed, so callers must not use it when
    /// bit 0 was set. DeleteProtein, DeleteAtomLinkedList and DeleteAtom follow the same pattern.
    /// </summary>
    internal static void* DeleteCwmvFile(CwmvFile* a, uint b) {
        DestroyCwmvFile(a);
        if ((b & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    internal static void* DeleteProtein(Protein* a, uint b) {
        DestroyProtein(a);
        if ((b & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Chain ids are single bytes, so the element address is base + _Pos; _Pos = 4 gives base + 4.
    /// </summary>
    internal static sbyte* GetChainIdAt(std.ChainIdList* a, ulong _Pos) {
        return *(sbyte**)a + (long)_Pos;
    }

    /// <summary>
    /// Elements are 12 bytes wide, so _Pos = 3 yields base + 36. As with the other indexers, no
    /// bounds check is made.
    /// </summary>
    internal static Vector3d* GetSnapShotAt(std.SnapShotBuffer* a, ulong _Pos) {
        return (Vector3d*)((long)(_Pos * 12ul) + *(long*)a);
    }

    internal static std.VectorAllocator* InitVectorAllocator(std.VectorAllocator* a) => a;
    internal static std.VectorAllocator* InitVectorAllocator(std.VectorAllocator* a, std.VectorAllocator* b) => InitVectorAllocator(a);
    /// <summary>
    /// Copies the list's first word, the start of its storage, into the iterator.
    /// </summary>
    internal static std.ChainIdIterator* ChainIdBegin(std.ChainIdList* a, std.ChainIdIterator* b) {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static void DestroyChainIdRange(std.ChainIdList* a, sbyte* b, sbyte* c) {
    }

    internal static void DisposeChainIdValue(std.ChainIdValue* a) {
    }

    internal static std.SnapShotIterator* SnapShotBegin(std.SnapShotBuffer* a, std.SnapShotIterator* b) {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static void DestroySnapShotRange(std.SnapShotBuffer* a, Vector3d* b, Vector3d* c) {
    }

    internal static void DisposeSnapShotValue(std.SnapShotValue* a) {
    }

    /// <summary>
    /// With 1-byte elements the size bound is the whole ulong range.
    /// </summary>
    internal static ulong ChainIdMaxSize(std.ChainIdList* a) {
        return ulong.MaxValue;
    }

    internal static void DestroyChainIds(std.ChainIdList* a, sbyte* _First, sbyte* _Last) {
    }

    /// <summary>
    /// 1537228672809129301 equals ulong.MaxValue divided by 12 and rounded down, which matches the
    /// 12-byte stride of GetSnapShotAt. VectorAllocatorMaxSize returns the same bound.
    /// </summary>
    internal static ulong SnapShotMaxSize(std.SnapShotBuffer* a) {
        return 1537228672809129301ul;
    }

    internal static void DestroySnapShots(std.SnapShotBuffer* a, Vector3d* _First, Vector3d* _Last) {
    }

    /// <summary>
    /// Only the element pointer is stored; the container argument is not read.
    /// </summary>
    internal static std.ChainIdIterator* InitChainIdIterator(std.ChainIdIterator* a, sbyte* _Parg, std._Container_base0* _Pvector) {
        *(sbyte**)a = _Parg;
        return a;
    }

    /// <summary>
    /// Two iterators compare by their stored addresses alone, so iterators into different
    /// containers are unequal unless their addresses coincide.
    /// </summary>
    internal static bool ChainIdIteratorNotEqual(std.ChainIdConstIterator* a, std.ChainIdConstIterator* _Right) {
        return *(long*)a != *(long*)_Right;
    }

    internal static std.SnapShotIterator* InitSnapShotIterator(std.SnapShotIterator* a, Vector3d* _Parg, std._Container_base0* _Pvector) {
        *(Vector3d**)a = _Parg;
        return a;
    }

    internal static bool SnapShotIteratorNotEqual(std.SnapShotConstIterator* a, std.SnapShotConstIterator* _Right) {
        return *(long*)a != *(long*)_Right;
    }

    /// <summary>
    /// The element count is not read; delete receives only the pointer.
    /// </summary>
    internal static void DeallocateVectors(std.VectorAllocator* a, Vector3d* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }

    internal static ulong VectorAllocatorMaxSize(std.VectorAllocator* a) {
        return 1537228672809129301ul;
    }

    internal static std.ChainIdConstIterator* InitChainIdConstIterator(std.ChainIdConstIterator* a, sbyte* _Parg, std._Container_base0* _Pvector) {
        *(sbyte**)a = _Parg;
        return a;
    }

    internal static bool ChainIdIteratorEqual(std.ChainIdConstIterator* a, std.ChainIdConstIterator* _Right) {
        return *(long*)a == *(long*)_Right;
    }

    internal static std.SnapShotConstIterator* InitSnapShotConstIterator(std.SnapShotConstIterator* a, Vector3d* _Parg, std._Container_base0* _Pvector) {
        *(Vector3d**)a = _Parg;
        return a;
    }

    internal static bool SnapShotIteratorEqual(std.SnapShotConstIterator* a, std.SnapShotConstIterator* _Right) {
        return *(long*)a == *(long*)_Right;
    }

    internal static void CompatChainIdIterators(std.ChainIdConstIterator* a, std.ChainIdConstIterator* b) {
    }

    internal static void CompatSnapShotIterators(std.SnapShotConstIterator* a, std.SnapShotConstIterator* b) {
    }

    internal static std.FillChar* InitFillChar(std.FillChar* a, sbyte _Ch) {
        *(sbyte*)a = _Ch;
        return a;
    }

    internal static sbyte* ForwardCharValue(sbyte* _Val) {
        return _Val;
    }

    /// <summary>
    /// A null destination is skipped silently; otherwise one byte is copied from _Src.
    /// ConstructCharAlt, both AllocatorConstructChar variants, ConstructCharAt and
    /// ConstructOrderingInt follow the same rule.
    /// </summary>
    internal static void ConstructChar(std.Allocator* _Alval, sbyte* _Pdest, sbyte* _Src) {
        if (_Pdest != null) {
            *_Pdest = *_Src;
        }
    }

    internal static void ConstructCharAlt(std.Allocator* _Alval, sbyte* _Pdest, sbyte* _Src) {
        if (_Pdest != null) {
            *_Pdest = *_Src;
        }
    }

    internal static Vector3d* ForwardVector(Vector3d* _Val) {
        return _Val;
    }

    internal static void DestroyChars(sbyte* _First, sbyte* _Last, std.Allocator* _Al) {
    }

    internal static void DestroyVectors(Vector3d* _First, Vector3d* _Last, std.VectorAllocator* _Al) {
    }

    internal static void AllocatorConstructChar(std.Allocator* a, sbyte* _Ptr, sbyte* _Val) {
        if (_Ptr != null) {
            *_Ptr = *_Val;
        }
    }

    internal static std.FillChar* InitFillCharAlt(std.FillChar* a, sbyte _Ch) {
        *(sbyte*)a = _Ch;
        return a;
    }

    internal static sbyte* ForwardCharArg(sbyte* _Arg) {
        return _Arg;
    }

    internal static void AllocatorConstructCharAlt(std.Allocator* a, sbyte* _Ptr, sbyte* _Val) {
        if (_Ptr != null) {
            *_Ptr = *_Val;
        }
    }

    internal static sbyte* ForwardCharArgAlt(sbyte* _Arg) {
        return _Arg;
    }

    internal static Vector3d* ForwardVectorArg(Vector3d* _Arg) {
        return _Arg;
    }

    internal static Vector3d* ForwardVectorArgAlt(Vector3d* _Arg) {
        return _Arg;
    }

    internal static std._Nonscalar_ptr_iterator_tag GetNonscalarPtrTag(Vector3d* a, Vector3d* b) {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static void DestroyChars(sbyte* _First, sbyte* _Last, std.Allocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }

    /// <summary>
    /// Adds a null argument and a non-scalar tag so the six-argument overload performs the move,
    /// and returns whatever that overload returns.
    /// </summary>
    internal static Vector3d* UninitializedMoveVectors(Vector3d* _First, Vector3d* _Last, Vector3d* _Dest, std.VectorAllocator* _Al) {
        return UninitializedMoveVectors(_First, _Last, _Dest, _Al, null, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static void DestroyVectors(Vector3d* _First, Vector3d* _Last, std.VectorAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
    }

    internal static void ConstructCharAt(sbyte* _Ptr, sbyte* _Val) {
        if (_Ptr != null) {
            *_Ptr = *_Val;
        }
    }

    internal static Vector3d* ForwardVectorRef(Vector3d* _Arg) {
        return _Arg;
    }

    internal static Vector3d* VectorValueType(Vector3d* a) {
        return null;
    }

    internal static void DestroyVector(std.VectorAllocator* _Alval, Vector3d* _Pdest) {
    }

    internal static void AllocatorDestroyVector(std.VectorAllocator* a, Vector3d* _Ptr) {
    }

    internal static void DestroyVectorAt(Vector3d* _Ptr) {
    }

    internal static Vector3d* PassVector(Vector3d* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Appends exactly one copy of _Ch through StringAppendChars and returns the string it yields.
    /// </summary>
    internal static std.basic_string* AppendChar(std.basic_string* a, sbyte _Ch) => StringAppendChars(a, 1, _Ch);
    internal static float fabs(float _X) => (float) (Math.Abs(_X));
    /// <summary>
    /// Forwards to the Windows CopyFileA call with byte-string paths. A nonzero bFailIfExists makes
    /// the copy fail when the target already exists, and the int result comes back unchanged.
    /// </summary>
    internal static int CopyFile(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists) => CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    internal static void DisposePlane(Plane* a) {
    }

    internal static void* DeleteAtomLinkedList(AtomLinkedList* a, uint b) {
        DestroyAtomLinkedList(a);
        if ((b & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    internal static void* DeleteAtom(Atom* a, uint b) {
        DestroyAtom(a);
        if ((b & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    internal static void UpdateProtein(Protein* a) {
    }

    /// <summary>
    /// Builds one status line from the atom and residue counts plus listOfChains(), which runs
    /// again on every report.
    /// </summary>
    internal static void ReportProteinProgress(Protein* a, DORNEMEX.InitialProcessingView initProcessWind) {
        initProcessWind.setStatus("Processed " + a->atomCount + " atoms, " + a->residueCount + " residues, chains " + a->listOfChains());
    }

    /// <summary>
    /// OpenGL mode 1 draws separate lines, so the two vertices of each EmitBoxEdge call form one
    /// segment. All twelve edges of the box from (minX, minY, minZ) to (maxX, maxY, maxZ) appear
    /// among the calls. The protein argument is not read, and glEnd has to close the glBegin before
    /// other drawing.
    /// </summary>
    internal static void DrawBoundingBox(Protein* a, float minX, float minY, float minZ, float maxX, float maxY, float maxZ) {
        glBegin(1u);
        EmitBoxEdge(minX, minY, minZ, maxX, minY, minZ);
        EmitBoxEdge(minX, minY, minZ, minX, maxY, minZ);
        EmitBoxEdge(minX, minY, minZ, minX, minY, maxZ);
        EmitBoxEdge(maxX, minY, minZ, maxX, minY, maxZ);
        EmitBoxEdge(maxX, minY, minZ, maxX, maxY, minZ);
        EmitBoxEdge(maxX, maxY, minZ, maxX, maxY, maxZ);
        EmitBoxEdge(minX, maxY, minZ, minX, maxY, maxZ);
        EmitBoxEdge(minX, maxY, minZ, maxX, maxY, minZ);
        EmitBoxEdge(minX, maxY, maxZ, maxX, maxY, maxZ);
        EmitBoxEdge(minX, maxY, maxZ, minX, minY, maxZ);
        EmitBoxEdge(minX, minY, maxZ, maxX, minY, maxZ);
        EmitBoxEdge(maxX, minY, maxZ, maxX, maxY, maxZ);
        EmitBoxEdge(maxX, minY, maxZ, minX, minY, maxZ);
        glEnd();
    }

    private static void EmitBoxEdge(float fromX, float fromY, float fromZ, float toX, float toY, float toZ) {
        glVertex3f(fromX, fromY, fromZ);
        glVertex3f(toX, toY, toZ);
    }

    /// <summary>
    /// Writes the shared static zt rather than a field of a, so the value is the same for every
    /// protein.
    /// </summary>
    internal static void SetProteinZt(Protein* a, float newValue) => zt = newValue;
    /// <summary>
    /// The outer push and translate move the origin to (winx, winy), and the inner translate
    /// offsets the corner by (-15, -36). Width is 30 units per character, so length 5 gives a
    /// rectangle 150 wide by 46.5 high. Each push is matched by a pop, so the caller's matrix comes
    /// back unchanged.
    /// </summary>
    internal static void renderBackgroundToLabelLarge(float winx, float winy, int length, float alpha) {
        glPushMatrix();
        glTranslatef(winx, winy, 0f);
        float width = length * 30;
        glLineWidth(1f);
        glColor4f(1f, 1f, 1f, alpha);
        glPushMatrix();
        glTranslatef(-15f, -36f, 0f);
        // First fills the rectangle in white at the given alpha with mode 7 (quads), then outlines
        // the same corners in opaque black with mode 2 (line loop).
        EmitLabelRect(7u, width, 46.5f);
        glColor4f(0f, 0f, 0f, 1f);
        EmitLabelRect(2u, width, 46.5f);
        glLineWidth(1f);
        glPopMatrix();
        glPopMatrix();
    }

    internal static void renderBackgroundToLabelMedium(float winx, float winy, int length, float alpha) {
        glPushMatrix();
        glTranslatef(winx, winy, 0f);
        // Uses 17 units per character, so length 4 gives 68 wide by 35 high, offset by (-10, -22).
        float width = length * 17;
        glLineWidth(1f);
        glColor4f(1f, 1f, 1f, alpha);
        glPushMatrix();
        glTranslatef(-10f, -22f, 0f);
        EmitLabelRect(7u, width, 35f);
        glColor4f(0f, 0f, 0f, 1f);
        EmitLabelRect(2u, width, 35f);
        glLineWidth(1f);
        glPopMatrix();
        glPopMatrix();
    }

    internal static void renderBackgroundToLabelSmall(float winx, float winy, int length, float alpha) {
        glPushMatrix();
        glTranslatef(winx, winy, 0f);
        // Uses 10 units per character with height 18 and offset (-4, -6). Unlike the larger sizes,
        // the outline here uses the passed alpha instead of full opacity.
        float width = length * 10;
        glLineWidth(1f);
        glColor4f(1f, 1f, 1f, alpha);
        glPushMatrix();
        glTranslatef(-4f, -6f, 0f);
        EmitLabelRect(7u, width, 18f);
        glColor4f(0f, 0f, 0f, alpha);
        EmitLabelRect(2u, width, 18f);
        glLineWidth(1f);
        glPopMatrix();
        glPopMatrix();
    }

    /// <summary>
    /// Emits four corners counterclockwise from the origin, each with a texture coordinate from (0,
    /// 0) to (1, 1), so a bound texture would stretch across the whole rectangle.
    /// </summary>
    private static void EmitLabelRect(uint mode, float width, float height) {
        glBegin(mode);
        glTexCoord2f(0f, 0f);
        glVertex3f(0f, 0f, 0f);
        glTexCoord2f(1f, 0f);
        glVertex3f(width, 0f, 0f);
        glTexCoord2f(1f, 1f);
        glVertex3f(width, height, 0f);
        glTexCoord2f(0f, 1f);
        glVertex3f(0f, height, 0f);
        glEnd();
    }

    internal static std.AtomIterator* AtomListBegin(std.AtomList* a, std.AtomIterator* b) {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Atom pointers take 8 bytes each, so _Pos = 3 gives base + 24, again without a bounds check.
    /// </summary>
    internal static Atom** GetAtomAt(std.AtomList* a, ulong _Pos) {
        return (Atom**)((long)(_Pos * 8ul) + *(long*)a);
    }

    internal static void DestroyAtomRange(std.AtomList* a, Atom** b, Atom** c) {
    }

    internal static void DisposeAtomValue(std.AtomValue* a) {
    }

    internal static std.AtomAllocator* InitAtomAllocator(std.AtomAllocator* a) => a;
    internal static std.AtomAllocator* InitAtomAllocator(std.AtomAllocator* a, std.AtomAllocator* b) => InitAtomAllocator(a);
    internal static void DisposeIntersectionValue(std.IntersectionValue* a) {
    }

    internal static std.IntersectionAllocator* InitIntersectionAllocator(std.IntersectionAllocator* a) => a;
    internal static std.IntersectionAllocator* InitIntersectionAllocator(std.IntersectionAllocator* a, std.IntersectionAllocator* b) => InitIntersectionAllocator(a);
    /// <summary>
    /// Frees the object whose address sits in the proxy's first word, not the proxy's own memory.
    /// </summary>
    internal static void FreeContainerProxy(std.ContainerProxy* a) {
        delete(*(void**)a);
    }

    internal static std.AtomIterator* InitAtomIterator(std.AtomIterator* a, Atom** _Parg, std._Container_base0* _Pvector) {
        *(Atom***)a = _Parg;
        return a;
    }

    /// <summary>
    /// 2305843009213693951 equals ulong.MaxValue divided by the 8-byte pointer size, rounded down.
    /// AtomAllocatorMaxSize returns the same bound.
    /// </summary>
    internal static ulong AtomListMaxSize(std.AtomList* a) {
        return 2305843009213693951ul;
    }

    internal static void DestroyAtoms(std.AtomList* a, Atom** _First, Atom** _Last) {
    }

    internal static void DeallocateAtoms(std.AtomAllocator* a, Atom** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }

    internal static void DestroyIntersectionPoints(std.IntersectionPointList* a, IntersectionPoint** _First, IntersectionPoint** _Last) {
    }

    internal static void DeallocateIntersectionPoints(std.IntersectionAllocator* a, IntersectionPoint** _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }

    /// <summary>
    /// The node's first word serves as its next-node slot, so the returned slot address equals the
    /// node's own address.
    /// </summary>
    internal static std.oo._Node** GetNextNodeSlot(std.oo._Node* _Pnode) => ((std.oo._Node**) (_Pnode));
    internal static std.oo* InitNodeList(std.oo* a, std.VectorAllocator* _Al) => a;
    internal static void DeallocateNodes(std.oq* a, std.oo._Node* _Ptr, ulong __unnamed001) {
        delete(_Ptr);
    }

    internal static std.AtomConstIterator* InitAtomConstIterator(std.AtomConstIterator* a, Atom** _Parg, std._Container_base0* _Pvector) {
        *(Atom***)a = _Parg;
        return a;
    }

    internal static ulong AtomAllocatorMaxSize(std.AtomAllocator* a) {
        return 2305843009213693951ul;
    }

    internal static int* ForwardInt(int* _Arg) => _Arg;
    internal static void ConstructOrderingInt(std.IntAllocator* _Alval, int* _Pdest, int* _Src) {
        if (_Pdest != null) {
            *_Pdest = *_Src;
        }
    }

    internal static Atom** ForwardAtom(Atom** _Val) => _Val;
}
}
